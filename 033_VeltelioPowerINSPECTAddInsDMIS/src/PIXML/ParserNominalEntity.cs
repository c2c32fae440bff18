using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// This class collects data for the nominal entity tag
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class ParserNominalEntity
    {
        private XmlNode m_xml_node;

        /// <summary>
        /// a constructor
        /// </summary>
        /// <param name="a_xml_node"></param>
        /// <param name="a_sub_node_name"></param>
        public ParserNominalEntity(XmlNode a_xml_node, string a_sub_node_name)
        {
            // SelectSingleNode returns null when the sub node is absent, so derived classes must
            // check xml_node before reading from it.
            m_xml_node = a_xml_node.SelectSingleNode(a_sub_node_name);
        }

        /// <summary>
        /// the retrieved node
        /// </summary>
        protected XmlNode xml_node
        {
            get { return m_xml_node; }
        }
    }
}
