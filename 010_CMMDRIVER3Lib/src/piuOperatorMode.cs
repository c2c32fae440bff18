/*
 * Operator modes for manual, CNC or OMV operation, with zero as the unspecified default.
 */
namespace CMMDRIVER3Lib
{
    public enum piuOperatorMode
    {
        piuOPERATOR_MODE_CNC = 2,
        piuOPERATOR_MODE_MANUAL = 1,
        piuOPERATOR_MODE_OMV = 3,
        piuOPERATOR_MODE_UNSPECIFIED = 0
    }
}
