/*
 * Wraps an Angle so it can be written into DMIS output. to_dms_str formats the angle's degree
 * value through the shared DMISFormatter, puts a space in front of it and ignores the program
 * type.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Windows;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISAngle : IDMISExportable
    {
        private Veltelio.PowerINSPECT.AddIns.DMIS.Common.Angle m_angle;
        private DMISFormatter m_formatter;

        public DMISAngle(Veltelio.PowerINSPECT.AddIns.DMIS.Common.Angle a_angle, DMISFormatter a_formatter)
        {
            m_angle = a_angle;
            m_formatter = a_formatter;
        }
        public string to_dms_str(dmisProgramType dsmType)
        {
            // The space is part of the returned text, so a caller can append this straight after
            // preceding text.
            return " " + m_formatter.format(m_angle.deg);
        }

        public Common.Angle angle
        {
            get { return m_angle; }
        }
    }

}
