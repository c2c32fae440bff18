/*
 * Point where a line pierces a plane. The XML constructor resolves the plane from the first link
 * and the line from the second. It takes the point's normal from the plane, records both link IDs,
 * and adds a pierce construction with the tolerance and output nodes. The other constructor copies
 * a nominal point and adds only the construction. vivify creates a PI plane-line intersection
 * point, sets its nominal, reconnects the referenced line and plane and applies the tolerances.
 */
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPointCrossPlaneLine : DMISPointPI
    {
        public DMISPointCrossPlaneLine(XMLCreationContext a_context, string a_point_name, string a_point_id)
            : base(a_context, a_point_name, a_point_id)
        {
            XmlNode links_node = a_context.xml_node.SelectSingleNode("Links");

            ParserLinkSimple plane_info = new ParserLinkSimple(links_node.ChildNodes[0]);
            DMISPlane plane_tmp = a_context.get_feature_by_id(plane_info.LinkedFeatureID, plane_info.LinkedFeatureName) as DMISPlane;

            normal = plane_tmp.normal;

            ParserLinkSimple line_info = new ParserLinkSimple(links_node.ChildNodes[1]);
            DMISLine line_tmp = a_context.get_feature_by_id(line_info.LinkedFeatureID, line_info.LinkedFeatureName) as DMISLine;

            // Linked IDs are recorded in link order: plane first, then line.
            linked_features.Add(plane_info.LinkedFeatureID);
            linked_features.Add(line_info.LinkedFeatureID);

            DMISConstructionPoint construction = new DMISConstPointPierce(this, line_tmp, plane_tmp);
            init_children(construction);
        }

        /// <summary>
        /// Builds the point from an existing nominal point. Only the construction is added, because
        /// the per-axis tolerance list and output in DMISPointPI are filled only by its XML
        /// constructor.
        /// </summary>
        public DMISPointCrossPlaneLine(DMISDocument a_document, DMISPoint a_nominal_point, ILineReducible a_line, IPlaneReducible a_plane)
            : base(a_nominal_point)
        {
            DMISConstructionPoint construction = new DMISConstPointPierce(this, a_line, a_plane);
            add_child(construction);
        }
        
        public override bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            // Returns false when the PI item cannot be created.
            global::PowerINSPECT.IPoint_InterPlaneLineItem pi_point = vivify_seq_item_common<global::PowerINSPECT.IPoint_InterPlaneLineItem>((global::PowerINSPECT.PWI_GeometricItemType.PWGIT_Point_InterPlaneLine), a_doc, a_sequence_group, a_sequence_items);

            if (pi_point == null)
                return false;

            global::PowerINSPECT.IPropertyPoint3D pi_point_prop = pi_point.PropertyPoint as global::PowerINSPECT.IPropertyPoint3D;
            pi_point_prop.SetNominals(point.point.a, point.point.b, point.point.c);

            // construction
            foreach (IDMISExportable nd in children)
            {
                // Only the first pierce construction is used, because of the break. The references
                // and tolerances are applied only when one exists.
                if (nd is DMISConstPointPierce)
                {
                    ILineReducible line = (nd as DMISConstPointPierce).line;
                    IPlaneReducible plane = (nd as DMISConstPointPierce).plane;

                    // The line and the plane go to the PI item's reference line and reference
                    // plane slots respectively.
                    try_restore_ref_feature(a_doc, line, global::PowerINSPECT.PWI_FeatureType.eLine, pi_point.ReferenceLine);
                    try_restore_ref_feature(a_doc, plane, global::PowerINSPECT.PWI_FeatureType.ePlane, pi_point.ReferencePlane);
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
    }
}
