/*
 * Names the fault kinds, numbered 0 to 4 in order, so a default value reads as ppft_UNKNOWN.
 */
namespace PROBEPATHLIB
{
	public enum ProbePathFaultType
	{
        ppft_UNKNOWN,
        ppft_COLLISION,
        ppft_BAD_CONTACT,
        ppft_NO_CONTACT,
        ppft_MOVE_OUTSIDE_BOUNDARY
	}
}
