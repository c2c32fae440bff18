using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// check for the existence of a max tolerance feature
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserGDTMax
    {
        private bool m_tolerance_max_exists;

        /// <summary>
        /// create from the node passed
        /// </summary>
        /// <param name="a_node"></param>
        public ParserGDTMax(System.Xml.XmlNode a_node)
        {
            // Looks for m_tolMax child elements of the node.
            System.Xml.XmlNodeList tol_max_nodes = a_node.SelectNodes("m_tolMax");
            // Only existence is checked; the node's value is never read.
            if (tol_max_nodes.Count > 0)
            {
                m_tolerance_max_exists = true;
            }
            else
            {
                m_tolerance_max_exists = false;
            }
        }
        /// <summary>
        /// if the tolerance max exists
        /// </summary>
        public bool tolerance_max_exists
        {
            get { return m_tolerance_max_exists; }
        }
    }
}
