using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// parse for any status of tolerance eg is there an error
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserGDTStatus
    {
        private short m_status;
        /// <summary>
        /// create from the g_geometricItem node
        /// </summary>
        /// <param name="a_node"></param>
        public ParserGDTStatus(System.Xml.XmlNode a_node)
        {
            // statusid must fit a 16 bit signed integer, or XmlConvert throws OverflowException.
            m_status = System.Xml.XmlConvert.ToInt16(a_node.Attributes["statusid"].InnerText);
        }
        /// <summary>
        /// if no error
        /// </summary>
        public bool no_error
        {
            // Only -1 counts as an error; every other status value, including 0, is treated as no
            // error.
            get { return m_status != -1; }
        }
    }
}
