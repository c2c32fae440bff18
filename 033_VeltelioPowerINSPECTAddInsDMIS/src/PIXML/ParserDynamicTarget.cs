using System.Xml;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// This class collects the data for the accurate dynamic target
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserDynamicTarget
    {
        private string m_name;
        private Point3D m_point;
        private Vector3D m_vector;
        /// <summary>
        /// collect the dynamic target data
        /// </summary>
        /// <param name="node"></param>
        public ParserDynamicTarget(XmlNode node)
        {
            // Spaces become underscores so the name can be used as one token; other characters are
            // kept. "Hole 1" becomes "Hole_1".
            m_name=node.Attributes["Name"].Value.Replace(" ","_");
            // Missing Point or Vector children are passed on as null to the geometric parsers.
            var point = new ParserGeometricPoint(node.SelectSingleNode("Point"));
            m_point = point.value;
            var vector = new ParserGeometricVector(node.SelectSingleNode("Vector"));
            m_vector = vector.value;
        }
        /// <summary>
        /// the name of the float point
        /// </summary>
        public string name
        {
            get
            {
                return m_name;
            }
        }
        /// <summary>
        /// the position of the point found click
        /// </summary>
        public Point3D point
        {
            get
            {
                return m_point;
            }
        }
        /// <summary>
        /// the vector to the point
        /// </summary>
        public Vector3D vector
        {
            get
            {
                return m_vector;
            }
        }
    }
}
