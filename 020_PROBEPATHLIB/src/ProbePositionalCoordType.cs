/*
 * Positional coordinate modes, implicitly numbered 0 and 1.
 */
namespace PROBEPATHLIB
{
    public enum ProbePositionalCoordType
    {
        ppct_ABSOLUTE,
        ppct_INCREMENTAL
    }
}
