/*
 * Kinds of scan instruction, implicitly numbered 0 to 5 in declaration order.
 */
namespace PROBEPATHLIB
{
    public enum ScanInstructionType
    {
        sit_unknown,
        sit_circle,
        sit_line,
        sit_curve,
        sit_helix,
        sit_surface
    }
}
