/*
 * Maps a tolerance-zone enum value to its DMIS keyword, PARPLN or TANGPL, held as a
 * DMISStringSimple string. UNDEFINED gives an empty string and makes valid() return false; the
 * original enum value stays readable through tolerance_zone.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISToleranceZone : DMISStringSimple
    {
        private Common.dmisToleranceZone m_tolerance_zone;

        public Common.dmisToleranceZone tolerance_zone
        {
            get { return m_tolerance_zone; }
        }

        public DMISToleranceZone(Common.dmisToleranceZone tolerance_zone)
        {
            m_tolerance_zone = tolerance_zone;
            switch (tolerance_zone)
            {
                case (Common.dmisToleranceZone.PARPLN):
                    {
                        str = "PARPLN";
                        break;
                    }
                case (Common.dmisToleranceZone.TANGPL):
                    {
                        str = "TANGPL";
                        break;
                    }
                case (Common.dmisToleranceZone.UNDEFINED):
                    {
                        str = "";
                        break;
                    }
            }
        }

        public bool valid()
        {
            return !(m_tolerance_zone == Common.dmisToleranceZone.UNDEFINED);
        }
    }
}
