using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// This class gets the main header information from the PIXML for gdt command
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserGDT
    {
        private string m_id;
        private bool m_output_to_report;

        /// <summary>
        /// extract back the main geometricitem data from the xml node g_geometricItem
        /// </summary>
        /// <param name="a_node"></param>
        public ParserGDT(System.Xml.XmlNode a_node)
        {
            // UniqueID and a ReportSettings child with OutputToReport are both required; a missing
            // one throws NullReferenceException.
            m_id = a_node.Attributes["UniqueID"].InnerText;
            System.Xml.XmlNode xnd_report = a_node.SelectSingleNode("ReportSettings");
            m_output_to_report = System.Xml.XmlConvert.ToBoolean(xnd_report.Attributes["OutputToReport"].InnerText);
        }
        /// <summary>
        /// the unique id of tolerance
        /// </summary>
        public string id
        {
            get { return m_id; }
        }
        /// <summary>
        /// true if report this tolerance
        /// </summary>
        public bool output_to_report
        {
            get { return m_output_to_report; }
        }
    }
}
