/*
 * Lists three modes for knob text: none, min/max only, or text on each subdivision.
 */
namespace KNOBCTRLLib
{
    public enum KNOBSHOWTEXT
    {
        kst_NO_TEXT,
        kst_MIN_MAX_ONLY,
        kst_SHOW_TEXT_ON_SUBDIVISION
    }
}
