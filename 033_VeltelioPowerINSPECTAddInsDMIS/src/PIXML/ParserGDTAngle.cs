using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// This class gets the angle from the pixml for the angularity command
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserGDTAngle
    {
        double m_angle;
        /// <summary>
        /// create the data from node
        /// </summary>
        /// <param name="a_node"></param>
        public ParserGDTAngle(System.Xml.XmlNode a_node)
        {
            // nominalangle is required and taken as it stands, in whatever unit the XML stores it.
            m_angle = System.Xml.XmlConvert.ToDouble(a_node.Attributes["nominalangle"].InnerText);
        }
        /// <summary>
        /// the retrieved angle
        /// </summary>
        public double angle
        {
            get { return m_angle; }
        }
    }
}
