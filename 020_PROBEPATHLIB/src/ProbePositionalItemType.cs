/*
 * Kinds of positional item; INVALID is -1, and the others are fixed at 0 to 3.
 */
namespace PROBEPATHLIB
{
    public enum ProbePositionalItemType
    {
        ppit_INVALID = -1,
        ppit_MEASURE_TO = 0,
        ppit_SAFE_MOVE_TO = 1,
        ppit_RAPID_MOVE_TO = 2,
        ppit_COMPOSITE_MEASURE_MOVE = 3
    }
}
