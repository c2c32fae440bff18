using System.Text.RegularExpressions;
using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// retrive the local coordinate system form the DMIS ALIGMENT item in the XML
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserLocalCoordinateSystem
    {
        private bool m_supported;
        private string m_feature_id = "";
        private string m_alignment_id = "";
		/// <summary>
		/// create the data from the node passed in
		/// </summary>
		/// <param name="a_node"></param>
		public ParserLocalCoordinateSystem(XmlNode a_node)
        {
            XmlNode xnd_lcs = a_node.SelectSingleNode("LocalCoordinateSystem");
            // Throws if the LocalCoordinateSystem node or its Supported attribute is missing;
            // Supported must be an XML boolean such as true, false, 1 or 0.
            m_supported = System.Xml.XmlConvert.ToBoolean(xnd_lcs.Attributes["Supported"].InnerText);
            if (!m_supported)
            {
                // When not supported, both ids stay empty strings rather than null.
                return;
            }
            m_feature_id = xnd_lcs.Attributes["FeatureID"].InnerText;
            // cut out the number from the string
            Match m = Regex.Match(m_feature_id, @"ID\d+");
            m_alignment_id = m.Value;
        }
        /// <summary>
        /// true if this is a lcs
        /// </summary>
        public bool supported
        {
            get { return m_supported; }
        }
        /// <summary>
        /// the feature id requested
        /// </summary>
        public string feature_id
        {
            get { return m_feature_id; }
        }
        /// <summary>
        /// the alignment id
        /// </summary>
        public string alignment_id
        {
            get { return m_alignment_id; }
        }
    }
}
