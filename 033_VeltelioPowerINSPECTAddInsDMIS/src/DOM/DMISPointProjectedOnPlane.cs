/*
 * Point obtained by projecting a point onto a plane. The XML constructor reads the plane from the
 * first link and the source point from the second, which is the reverse of the order used for
 * projection onto a line. It records both IDs, takes the normal from the plane and attaches the
 * construction through init_children. The other constructor keeps the source point and plane in
 * fields and adds only the construction. vivify builds the matching PI projected-onto-plane point.
 */
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPointProjectedOnPlane : DMISPointPI
    {
        /// <summary>
        /// Filled only by the nominal-point constructor; the XML path leaves them null.
        /// </summary>
        IPointReducible m_point_to_project;
        DMISPlane m_plane_to_project_on;
        
        public DMISPointProjectedOnPlane(XMLCreationContext a_context, string a_point_name, string a_point_id) : base(a_context, a_point_name, a_point_id)
        {
            XmlNode links_node = a_context.xml_node.SelectSingleNode("Links");

            ParserLinkSimple plane_info = new ParserLinkSimple(links_node.ChildNodes[0]);
            DMISPlane plane_tmp = a_context.get_feature_by_id(plane_info.LinkedFeatureID, plane_info.LinkedFeatureName) as DMISPlane;

            ParserLinkSimple point_info = new ParserLinkSimple(links_node.ChildNodes[1]);
            // Resolved as a DMISPoint3D, because point features register their DMISPoint3D under
            // their feature ID.
            DMISPoint3D point_tmp = a_context.get_feature_by_id(point_info.LinkedFeatureID, point_info.LinkedFeatureName) as DMISPoint3D;

            linked_features.Add(plane_info.LinkedFeatureID);
            linked_features.Add(point_info.LinkedFeatureID);

            // The projected point takes the plane's normal.
            normal = plane_tmp.normal;

            DMISConstructionPoint construction = new DMISConstPointProjectedOnPlane(this, point_tmp, plane_tmp);
            init_children(construction);
        }
        
        /// <summary>
        /// Builds from a nominal point and adds only the construction, without the tolerance and
        /// output children.
        /// </summary>
        public DMISPointProjectedOnPlane(DMISDocument a_document, DMISPoint a_nominal_point, IPointReducible a_point_to_project, DMISPlane a_plane_to_project_on) : base(a_nominal_point)
        {
            m_point_to_project = a_point_to_project;
            m_plane_to_project_on = a_plane_to_project_on;
            DMISConstructionPoint construction = new DMISConstPointProjectedOnPlane(this, point_to_project, plane_to_project_on);
            add_child(construction);
        }

        /// <summary>
        /// Returns false when the PI item cannot be created. Otherwise it sets the nominal, links
        /// the source point and plane from the first projection construction child, applies
        /// tolerances there, stores the unique ID and refreshes the item.
        /// </summary>
        public override bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            global::PowerINSPECT.IPoint_ProjectedOnPlaneItem pi_point = vivify_seq_item_common<global::PowerINSPECT.IPoint_ProjectedOnPlaneItem>((global::PowerINSPECT.PWI_GeometricItemType.PWGIT_Point_ProjectedOntoPlane), a_doc, a_sequence_group, a_sequence_items);

            if (pi_point == null)
                return false;

            global::PowerINSPECT.IPropertyPoint3D pi_point_prop = pi_point.PropertyPoint as global::PowerINSPECT.IPropertyPoint3D;
            pi_point_prop.SetNominals(point.point.a, point.point.b, point.point.c);

            // construction
            foreach (IDMISExportable nd in children)
            {
                if (nd is DMISConstPointProjectedOnPlane)
                {
                    // This local point hides the feature's own point property for the rest of the
                    // block.
                    IPointReducible point = (nd as DMISConstPointProjectedOnPlane).point_to_project;
                    IPlaneReducible plane = (nd as DMISConstPointProjectedOnPlane).plane_to_project_on;

                    // The source point fills the reference point slot and the plane fills the
                    // reference plane slot.
                    try_restore_ref_feature(a_doc, point, global::PowerINSPECT.PWI_FeatureType.ePoint, pi_point.ReferencePoint);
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

        // DMISPointProjectedOnPlane

        public IPointReducible point_to_project
        {
            get { return m_point_to_project; }
        }

        public DMISPlane plane_to_project_on
        {
            get { return m_plane_to_project_on; }
        }
    }
}
