/*
 * Models a TRANS statement that moves the origin, holding each axis value as ready-made text. The
 * origin can come from three variables by label name, from one feature used for all three axes, or
 * from three numbers. Only the numeric form fills x, y and z, which otherwise stay 0.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public class DMISTranslation : DMISDatumNodeLabeled
    {
        private string m_sOriginX, m_sOriginY, m_sOriginZ;
        private double m_x, m_y, m_z;
        public DMISTranslation(string sName, DMISVariable varOriginX, DMISVariable varOriginY, DMISVariable varOriginZ) : base(sName)
        {
            m_sOriginX = varOriginX.label_name;
            m_sOriginY = varOriginY.label_name;
            m_sOriginZ = varOriginZ.label_name;
        }

        public DMISTranslation(string sName, DMISFeature a_feature): base(sName)
        {
            // For a feature named P1, all three axes become "FA(P1)".
            string sFeature = "FA(" + a_feature.label_name + ")";
            m_sOriginX = sFeature; m_sOriginY = sFeature; m_sOriginZ = sFeature;
        }

        /// <summary>
        /// Numeric origin; values are turned into text with the invariant culture, so the decimal
        /// separator is always a point.
        /// </summary>
        public DMISTranslation(string a_label, double a_x, double a_y, double a_z):base(a_label)
        {
            m_x = a_x;
            m_y = a_y;
            m_z = a_z;
            m_sOriginX = m_x.ToString(CultureInfo.InvariantCulture);
            m_sOriginY = m_y.ToString(CultureInfo.InvariantCulture);
            m_sOriginZ = m_z.ToString(CultureInfo.InvariantCulture);
        }

        public override string to_dms_str(dmisProgramType dmsType)
        {
            // Writes label=TRANS/XORIG,x,YORIG,y,ZORIG,z and then CRLF, with each axis keyword
            // before its value; e.g. the numbers 1.5, 0 and -2 give XORIG,1.5,YORIG,0,ZORIG,-2.
            return String.Format("{0}={1}/{2},{3},{4},{5},{6},{7}\r\n", label(), "TRANS", "XORIG", m_sOriginX, "YORIG", m_sOriginY, "ZORIG", m_sOriginZ);
        }

        public double x
        {
            get
            {
                return m_x;
            }
        }

        public double y
        {
            get
            {
                return m_y;
            }
        }

        public double z
        {
            get
            {
                return m_z;
            }
        }
    }
}
