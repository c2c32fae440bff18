using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// This class get the control frame for the gdt command
    /// Only a subset of the pi control frame is transformed due the limited common of PI and DMIS
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserGDTControlFrame
    {
        double m_tolerance;
        double m_tolerance_max;
        int m_number_datums;
        dmisToleranceZone m_tolerance_zone = dmisToleranceZone.UNDEFINED;

        /// <summary>
        /// create the data from node
        /// </summary>
        /// <param name="a_node"></param>
        public ParserGDTControlFrame(System.Xml.XmlNode a_node)
        {
            // Both tolerance attributes are required and must be XML doubles.
            m_tolerance = System.Xml.XmlConvert.ToDouble(a_node.Attributes["tolerance"].InnerText);
            m_tolerance_max = System.Xml.XmlConvert.ToDouble(a_node.Attributes["tolerancemax"].InnerText);
            // The zone is never read from the XML and is always UNDEFINED after construction.
            m_tolerance_zone = dmisToleranceZone.UNDEFINED;
            // Counts every child node, not only datum elements, so comments or other child
            // elements also raise this number.
            m_number_datums = a_node.ChildNodes.Count;
        }
        /// <summary>
        /// the tolerance
        /// </summary>
        public double tolerance
        {
            get { return m_tolerance; }
        }
        /// <summary>
        /// the tol max in projected plane
        /// </summary>
        public double tolerance_max
        {
            get { return m_tolerance_max; }
        }
        /// <summary>
        /// the tol zone
        /// </summary>
        public dmisToleranceZone tolerance_zone
        {
            get { return m_tolerance_zone; }
        }
        /// <summary>
        /// the number of datums
        /// </summary>
        public int number_datums
        {
            get { return m_number_datums; }
        }
    }

}
