using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// This class parses the proximity tolerance feature for the tolpro command
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserProximityCriteria
    {
        private double m_proximity_criteria;
        /// <summary>
        /// create the data from node
        /// </summary>
        /// <param name="node"></param>
        public ParserProximityCriteria(System.Xml.XmlNode node)
        {
            // Reads Value from the first child only; a missing child or attribute throws. The
            // value is stored as it is read, with no squaring applied here.
            m_proximity_criteria = System.Xml.XmlConvert.ToDouble(node.FirstChild.Attributes["Value"].Value);
        }
        /// <summary>
        /// the proximity criteria squared for checking 
        /// </summary>
        public double proximity_criteria
        {
            get { return m_proximity_criteria; }
        }
    }
}
