using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// This class collects data for cone nominals
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ParserNominalEntityCone : ParserNominalEntity
    {
        private Point3D m_apex;
        private Vector3D m_direction;
        double m_height;


        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="a_xml_node"></param>
        public ParserNominalEntityCone(System.Xml.XmlNode a_xml_node) : base(a_xml_node,"NominalEntityCone")
        {
            // If the cone node is absent, apex, direction and height keep their default values
            // instead of throwing.
            if (xml_node != null)
            {
                var apex = new ParserGeometricPoint(xml_node.SelectSingleNode("Apex"));
                m_apex = apex.value;
                var direction = new ParserGeometricVector(xml_node.SelectSingleNode("Direction"));
                m_direction = direction.value;
                // Height is read with XmlConvert, which uses the invariant XML number format
                // whatever the machine culture is. A missing Height attribute throws
                // NullReferenceException.
                m_height = System.Xml.XmlConvert.ToDouble(xml_node.Attributes["Height"].Value);
            }
        }
        /// <summary>
        /// the apex of cone
        /// </summary>
        public Point3D apex
        {
            get { return m_apex; }
        }
        /// <summary>
        /// the direction of cone
        /// </summary>
        public Vector3D direction
        {
            get { return m_direction; }
        }
        /// <summary>
        /// the height measured along direction
        /// </summary>
        public double height
        {
            get { return m_height; }
        }
    }
}
