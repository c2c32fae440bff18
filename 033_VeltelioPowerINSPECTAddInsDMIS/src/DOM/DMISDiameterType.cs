/*
 * Holds the MAJOR or MINOR choice for a diameter and renders it as a word suffix for DMIS input
 * and output programs. The value defaults to MAJOR and can be changed through the type property,
 * and rendering needs the parent node's document.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public class DMISDiameterType : NodeWithParent, IDMISExportable
    {
        dmisDiameterType m_diameter_type;

        public dmisDiameterType type
        {
            get
            {
                return m_diameter_type;
            }
            set
            {
                m_diameter_type = value;
            }
        }
        public DMISDiameterType(DMISNode pParent): base(pParent)
        {
            m_diameter_type = dmisDiameterType.MAJOR;
        }

        public DMISDiameterType(DMISNode pParent, dmisDiameterType diam_type) : base(pParent)
        {
            m_diameter_type = diam_type;
        }

        /// <summary>
        /// Adds the word for DMIS_IN and DMIS_OUT, with a leading space so it can
        /// be appended straight after the previous field; other types get nothing.
        /// </summary>
        public string to_dms_str(dmisProgramType dsmType)
        {
            // Without a document the result is empty, even for DMIS_IN and DMIS_OUT.
            if (parent.document == null)
                return "";

            DMISFormatter formatter = parent.document.formatter_neutral;
            if ((dsmType == dmisProgramType.DMIS_IN) || (dsmType == dmisProgramType.DMIS_OUT))
            {
                string sType = " ";
                // Every value other than MAJOR is written as MINOR, e.g. DMIS_OUT with MINOR gives
                // " MINOR".
                if (m_diameter_type == dmisDiameterType.MAJOR)
                    sType += "MAJOR";
                else
                    sType += "MINOR";
                return sType;
            }
            return string.Empty;
        }
    }
}
