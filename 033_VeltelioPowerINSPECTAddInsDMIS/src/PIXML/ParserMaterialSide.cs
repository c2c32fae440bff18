using System.Xml;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// parse the matrial side which is contained in a GeometricItem or a Tolerance
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserMaterialSide
    {
        /// <summary>
        /// Stays UNDEFINED only until the constructor runs; the mapped value always replaces it.
        /// </summary>
        private dmisMaterialSide m_side = dmisMaterialSide.UNDEFINED;

        /// <summary>
        /// create a side from the geometric or tolerance item
        /// </summary>
        /// <param name="a_xnd_param"></param>
        public ParserMaterialSide(System.Xml.XmlNode a_xnd_param)
        {
            // The Side attribute must be an XML integer that casts to the PowerINSPECT enum; a
            // missing attribute throws, and a non-integer throws FormatException.
            global::PowerINSPECT.PWI_MaterialSide pi_side = (global::PowerINSPECT.PWI_MaterialSide)System.Xml.XmlConvert.ToInt32(a_xnd_param.Attributes["Side"].InnerText);
            m_side = TypeMapper.pi2dmis_material_side(pi_side);
        }
        /// <summary>
        /// the side
        /// </summary>
        public dmisMaterialSide side
        {
            get { return m_side; }
        }
    }
}
