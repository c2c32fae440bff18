/*
 * Turns one result XML node into a DMIS FEAT line prefixed with an indexed label: label[position]
 * = FEAT/type,PTDATA, the point, the probe diameter, then the vector. The point comes from
 * ProbeCenter X, Y, Z, the vector from TouchVector I, J, K, and the diameter from the
 * ProbeDiameter attribute. Subclasses can redirect all three paths. All three reads run in the
 * constructor, so a missing node or attribute makes construction throw.
 */
using System.Collections.Generic;
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISResult : DMISNode
    {
		protected string m_label;
		protected string m_feature_type;
        protected string m_pt_data;
        protected DMISPoint3D m_point;
        protected DMISUnitVector3D m_vector;
        protected string m_probe_diameter;

        public DMISResult(XMLCreationContext context, XmlNode results, string label, int position, string feature_type):base(context)
        {
			// Example: label "P1" at position 2 gives the prefix "P1[2] = ", which to_dms_str
			// places before the base output.
			m_label =label + "[" + position.ToString() + "] = ";
            get_point_coordinates(results);
            get_vector_coordinates(results);
            get_probe_diameter(results);
            m_feature_type = feature_type;
            m_pt_data = "PTDATA";
		}

        protected override string tag_opening {get{ return "FEAT";} } 

        public void get_point_coordinates(XmlNode results)
        {
            //Point
            string result_xml = results.OuterXml;
            // The node is reparsed into a document of its own because a path starting with "//"
            // searches from the document root. Reparsing confines the search to this result
            // instead of the whole source document.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(result_xml);

            // XmlConvert parses independently of culture and expects a point as the decimal
            // separator. A missing attribute makes SelectSingleNode return null, and reading Value
            // then throws NullReferenceException.
            double x = XmlConvert.ToDouble(doc.SelectSingleNode(point_path + "/@X").Value);
            double y = XmlConvert.ToDouble(doc.SelectSingleNode(point_path + "/@Y").Value);
            double z = XmlConvert.ToDouble(doc.SelectSingleNode(point_path + "/@Z").Value);
            m_point = new DMISPoint3D(this, x, y, z, dmisCoordinateSystem.CARTESIAN);
        }

        public void get_vector_coordinates(XmlNode results)
        {
            string result_xml = results.OuterXml;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(result_xml);
            double i = XmlConvert.ToDouble(doc.SelectSingleNode(vector_path + "/@I").Value);
            double j = XmlConvert.ToDouble(doc.SelectSingleNode(vector_path + "/@J").Value);
            double k = XmlConvert.ToDouble(doc.SelectSingleNode(vector_path + "/@K").Value);
            m_vector = new DMISUnitVector3D(this, i, j, k);
        }

        public void get_probe_diameter(XmlNode results)
        {
            string result_xml = results.OuterXml;
            // This searches from results itself, so the path is relative to the Result node.
            XmlNode probe_diameter_node = results.SelectSingleNode(probe_diameter_path + "/@ProbeDiameter");
            // The stored text gets a leading space ahead of the raw attribute value.
            m_probe_diameter = " " + probe_diameter_node.Value;
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // Order is fixed: feature type, PTDATA, point, diameter, vector.
                return new List<IDMISExportable>(
                                                 new IDMISExportable[]{new DMISStringSimple(m_feature_type), 
                                                                       new DMISStringSimple(m_pt_data), 
                                                                       m_point, 
                                                                       new DMISStringSimple(m_probe_diameter),
                                                                       m_vector}
                                                );
            }
        }

        public void create_from_xml(XMLCreationContext context)
        {

        }

        public override string to_dms_str(dmisProgramType dsmType)
        {
            return m_label + base.to_dms_str(dsmType);
        }

        /// <summary>
        /// By default the first ProbeCenter and TouchVector anywhere in the result are used, and
        /// the diameter is read from the result element itself.
        /// </summary>
        virtual protected string point_path { get { return "//ProbeCenter";} }
        virtual protected string vector_path { get { return "//TouchVector"; } }
        virtual protected string probe_diameter_path { get { return "."; } }

    }
}
