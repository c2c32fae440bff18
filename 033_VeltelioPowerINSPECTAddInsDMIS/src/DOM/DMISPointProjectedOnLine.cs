/*
 * Point obtained by projecting a point onto a line. The XML constructor resolves the source point
 * from the first link and the line from the second, records both IDs, fixes the normal to (0, 0,
 * 1) and attaches a projection construction through init_children. The other constructor stores
 * the source point and line in fields and adds only the construction. vivify creates a PI
 * projected-onto-line point, sets its nominal, reconnects the source point and line, and applies
 * the axis tolerances.
 */
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPointProjectedOnLine : DMISPointPI
    {
        /// <summary>
        /// Set only by the nominal-point constructor. The XML constructor passes the resolved
        /// features straight to the construction and leaves these null.
        /// </summary>
        IPointReducible m_point_to_project;
        ILineReducible m_line_to_project_on;
        
        public DMISPointProjectedOnLine(XMLCreationContext a_context, string a_point_name, string a_point_id)
            : base(a_context, a_point_name, a_point_id)
        {
            XmlNode links_node = a_context.xml_node.SelectSingleNode("Links");

            ParserLinkSimple point_info = new ParserLinkSimple(links_node.ChildNodes[0]);
            // Point features register a DMISPoint3D under their ID, so the lookup is cast to that
            // type rather than to a point feature.
            DMISPoint3D point_tmp = a_context.get_feature_by_id(point_info.LinkedFeatureID, point_info.LinkedFeatureName) as DMISPoint3D;

            ParserLinkSimple line_info = new ParserLinkSimple(links_node.ChildNodes[1]);
            DMISLine line_tmp = a_context.get_feature_by_id(line_info.LinkedFeatureID, line_info.LinkedFeatureName) as DMISLine;

            linked_features.Add(point_info.LinkedFeatureID);
            linked_features.Add(line_info.LinkedFeatureID);

            // The normal is fixed to the +Z unit vector rather than taken from a linked feature.
            normal = new DMISUnitVector3D(this, 0, 0, 1);

            DMISConstructionPoint construction = new DMISConstPointProjectedOnLine(this, point_tmp, line_tmp);
            init_children(construction);
        }

        /// <summary>
        /// Builds from a nominal point and adds only the construction, without the tolerance and
        /// output children.
        /// </summary>
        public DMISPointProjectedOnLine(DMISDocument a_document, DMISPoint a_nominal_point, IPointReducible a_point_to_project, ILineReducible a_line_to_project_on) : base(a_nominal_point)
        {
            m_point_to_project = a_point_to_project;
            m_line_to_project_on = a_line_to_project_on;
            DMISConstructionPoint construction = new DMISConstPointProjectedOnLine(this, point_to_project, line_to_project_on);
            add_child(construction);
        }

        /// <summary>
        /// Returns false when the PI item cannot be created. Otherwise the item's nominal is set
        /// from this feature's point, its reference point and line come from the first projection
        /// construction child, and the unique ID is stored.
        /// </summary>
        public override bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            global::PowerINSPECT.IPoint_ProjectedOnLineItem pi_point = vivify_seq_item_common<global::PowerINSPECT.IPoint_ProjectedOnLineItem>((global::PowerINSPECT.PWI_GeometricItemType.PWGIT_Point_ProjectedOntoLine), a_doc, a_sequence_group, a_sequence_items);

            if (pi_point == null)
                return false;

            global::PowerINSPECT.IPropertyPoint3D pi_point_prop = pi_point.PropertyPoint as global::PowerINSPECT.IPropertyPoint3D;
            pi_point_prop.SetNominals(point.point.a, point.point.b, point.point.c);

            // construction
            foreach (IDMISExportable nd in children)
            {
                if (nd is DMISConstPointProjectedOnLine)
                {
                    // Inside this block, point names this local source point, which hides the
                    // feature's own point property used above.
                    IPointReducible point = (nd as DMISConstPointProjectedOnLine).point_to_project;
                    ILineReducible line = (nd as DMISConstPointProjectedOnLine).line_to_project_on;

                    // The source point fills the reference point slot and the line fills the
                    // reference line slot. Tolerances are applied only when a projection
                    // construction was found.
                    try_restore_ref_feature(a_doc, point, global::PowerINSPECT.PWI_FeatureType.ePoint, pi_point.ReferencePoint);
                    try_restore_ref_feature(a_doc, line, global::PowerINSPECT.PWI_FeatureType.eLine, pi_point.ReferenceLine);
                    vivify_tolerances(pi_point);
                    break;
                }
            }
            
            // Get and store the PI Unique ID
            m_pi_unique_id = pi_point.UniqueID;

            // Refresh the item
            pi_point.Refresh();

            return true;
        }

        // DMISPointProjectedOnLine

        public IPointReducible point_to_project
        {
            get { return m_point_to_project; }
        }

        public ILineReducible line_to_project_on
        {
            get { return m_line_to_project_on; }
        }
    }
}
