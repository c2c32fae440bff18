/*
 * Maps a translation-direction enum value to the DMIS keyword of the same spelling and holds it as
 * the string of a DMISStringSimple. str starts empty from the implicit DMISStringSimple() call.
 * UNDEFINED sets it to empty explicitly, and a value with no case also leaves it empty. valid()
 * reports only whether the value was something other than UNDEFINED; callers can use it to decide
 * whether to write the keyword at all.
 */
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISToleranceDirections : DMISStringSimple
    {
        private Common.dmisTranslationDirections m_tolerance_directions;

        public DMISToleranceDirections(Common.dmisTranslationDirections tolerance_directions)
        {
            m_tolerance_directions = tolerance_directions;

            switch (tolerance_directions)
            {
                case (Common.dmisTranslationDirections.NOTRAN):
                    {
                        str = "NOTRAN";
                        break;
                    }
                case (Common.dmisTranslationDirections.XDIR):
                    {
                        str = "XDIR";
                        break;
                    }
                case (Common.dmisTranslationDirections.YDIR):
                    {
                        str = "YDIR";
                        break;
                    }
                case (Common.dmisTranslationDirections.ZDIR):
                    {
                        str = "ZDIR";
                        break;
                    }
                case (Common.dmisTranslationDirections.XYDIR):
                    {
                        str = "XYDIR";
                        break;
                    }
                case (Common.dmisTranslationDirections.YZDIR):
                    {
                        str = "YZDIR";
                        break;
                    }
                case (Common.dmisTranslationDirections.ZXDIR):
                    {
                        str = "ZXDIR";
                        break;
                    }
                case (Common.dmisTranslationDirections.XYZDIR):
                    {
                        str = "XYZDIR";
                        break;
                    }
                case (Common.dmisTranslationDirections.UNDEFINED):
                    {
                        str = string.Empty;
                        break;
                    }
            }
        }

        public bool valid()
        {
            return !(m_tolerance_directions == Common.dmisTranslationDirections.UNDEFINED);
        }
    }
}
