/*
 * Renders a mating zone either as one fit-zone value or as a lower,upper band pair. The
 * constructor that was used decides which form appears. Numbers use the invariant culture, so the
 * decimal separator is always '.'.
 */
using System.Globalization;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    public sealed class DMISMatingZone : IDMISExportable
        {
        private double m_fit_zone;
        private double m_loband;
        private double m_upband;
        private bool m_use_fitzone;

        public DMISMatingZone(double fit_zone)
        {
            m_fit_zone = fit_zone;
            m_use_fitzone = true;
        }

        public DMISMatingZone(double loband, double upband)
        {
            m_loband = loband;
            m_upband = upband;
            m_use_fitzone = false;
        }
        public string to_dms_str(Common.dmisProgramType dsmType)
        {
            string str = string.Empty;
            // For example, new DMISMatingZone(0.05) gives "0.05" and new DMISMatingZone(-0.1, 0.2)
            // gives "-0.1,0.2". The fields of the other form stay at zero and are never written.
            if (m_use_fitzone)
            {
                str = m_fit_zone.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                str = m_loband.ToString(CultureInfo.InvariantCulture);
                str += ",";
                str += m_upband.ToString(CultureInfo.InvariantCulture);
            }

            return str;
        }
    }
}
