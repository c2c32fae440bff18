using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// get the height of the cylindrical feature
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserParamHeight
    {
        double m_height;

        /// <summary>
        /// create from the parameter in the xml
        /// </summary>
        /// <param name="a_xnd_param"></param>
        public ParserParamHeight(XmlNode a_xnd_param)
        {
            // Value must exist and be an invariant format XML double, or construction throws.
            m_height = System.Xml.XmlConvert.ToDouble(a_xnd_param.Attributes["Value"].InnerText);
        }
        /// <summary>
        /// the height of cylindrical feature
        /// </summary>
        public double height
        {
            get { return m_height; }
        }

    }
}
