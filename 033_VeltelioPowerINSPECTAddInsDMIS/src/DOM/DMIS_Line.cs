/*
 * Models two constructed DMIS lines, one projected onto a plane and one where two planes
 * intersect. Each can be built two ways: from a PIXML creation context, which resolves its linked
 * planes or lines through the context, or from a nominal line plus the reducible features it is
 * built from. Either way the line records those sources in a construction child. vivify later
 * reads that child to recreate the matching PowerINSPECT sequence item and reconnect its reference
 * features.
 */
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PowerINSPECT;


namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Element Line_ProjectedOnPlane.
    /// </summary>
    [ComVisible(false)]
    public class DMISLineProjectedOnPlane : DMISLine
    {
        /// <summary>
        /// Reads the direction from the first property and resolves two links in order: the first
        /// must be the target plane and the second the line to project. It then registers this
        /// feature's ID and adds the construction child.
        /// </summary>
        public DMISLineProjectedOnPlane(XMLCreationContext a_context, string a_name, string a_id)
            : base (a_context, a_name, a_id)
        {
            this.boundary_type = dmisBoundaryType.UNBOUNDED;
            ParserProperty3D direction_tmp = new ParserProperty3D(a_context.properties.ChildNodes [0]);
            this.direction = new DMISUnitVector3D(this, direction_tmp.value);

            ParserLinkSimple ref_plane_parser = new ParserLinkSimple(a_context.links.ChildNodes[0]);
            // The explicit casts throw InvalidCastException if a link resolves to a feature of
            // another type, so link order in the XML matters.
            DMISPlane ref_plane = (DMISPlane)a_context.get_feature_by_id(ref_plane_parser.LinkedFeatureID, ref_plane_parser.LinkedFeatureName);
            ParserLinkSimple ref_line_parser = new ParserLinkSimple(a_context.links.ChildNodes[1]);
            DMISLine ref_line_to_project = (DMISLine)a_context.get_feature_by_id(ref_line_parser.LinkedFeatureID, ref_line_parser.LinkedFeatureName);

            // The stored point and plane normal come from the reference plane, not from the
            // projected line.
            this.point_on_line = ref_plane.origin;
            this.linked_features.Add(ref_plane_parser.LinkedFeatureID);
            this.linked_features.Add(ref_line_parser.LinkedFeatureID);
            this.plane_normal = ref_plane.normal;

            // Probe compensation is the `*` product of the line direction and the plane normal,
            // wrapped as a unit vector owned by this line.
            Vector3D tmp_probe_vec = this.direction.vec * this.plane_normal.vec;
            this.probe_compensation_vector = new DMISUnitVector3D(this, tmp_probe_vec);


            // The ID comes from the first child of the Features node, and the feature is
            // registered with the context before its construction child exists.
            ParserElementWithID construct_el = new ParserElementWithID(a_context.features.ChildNodes[0]);
            a_context.add_feature_id(construct_el.ItemID, this);

            DMISConstrLineProjectedOnPlane construct_line_projected_on_plane = new DMISConstrLineProjectedOnPlane(this, ref_line_to_project, ref_plane);
            this.add_child(construct_line_projected_on_plane);
        }

        /// <summary>
        /// The geometry is assigned straight from the nominal line, and the references are kept as
        /// reducible interfaces rather than concrete DMIS features. No feature ID is registered,
        /// because the base is given an empty ID.
        /// </summary>
        public DMISLineProjectedOnPlane(DMISDocument a_document, DMISLine a_nominal_line,
                                        ILineReducible a_line_to_project, IPlaneReducible a_plane_to_project_on)
            : base(a_nominal_line.label_name, "")
        {
            this.boundary_type = a_nominal_line.boundary_type;
            this.direction = a_nominal_line.direction;
            this.point_on_line = a_nominal_line.point_on_line;
            this.plane_normal = a_nominal_line.plane_normal;

            Vector3D tmp_probe_vec = this.direction.vec * this.plane_normal.vec;
            this.probe_compensation_vector = new DMISUnitVector3D(this, tmp_probe_vec);

            DMISConstrLineProjectedOnPlane construct_line_projected_on_plane = new DMISConstrLineProjectedOnPlane(this, a_line_to_project, 
                                                                                                                   a_plane_to_project_on);
            this.add_child(construct_line_projected_on_plane);
        }

        /// <summary>
        /// This line type accepts no tolerance of any kind.
        /// </summary>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return false;
        }

        /// <summary>
        /// Recreates feature in PowerINSPECT.
        /// </summary>
        public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            // If the shared helper yields no sequence item, the method returns false before it
            // restores any reference or records a unique ID.
            ILine_ProjectedOnPlaneItem feat_line = this.vivify_seq_item_common<ILine_ProjectedOnPlaneItem>(PWI_GeometricItemType.pwiLine_ProjectedOnPlane,
                                                                                                          a_doc,
                                                                                                          a_sequence_group,
                                                                                                          a_sequence_items);
            if (feat_line == null)
            {
                return false;
            }

            // Only the first projection construction child is used; break stops the search, so any
            // later ones are ignored. With no such child, no references are restored but the item
            // is still refreshed.
            foreach (IDMISExportable child in this.children)
            {
                bool is_constr_line = child is DMISConstrLineProjectedOnPlane;
                if (is_constr_line == true)
                {
                    ILineReducible ref_line = (child as DMISConstrLineProjectedOnPlane).line_to_project;
                    IPlaneReducible ref_plane = (child as DMISConstrLineProjectedOnPlane).plane_to_project_on;

                    this.try_restore_ref_feature(a_doc, ref_line, PWI_FeatureType.eLine,
                                                 feat_line.ReferenceLine);
                    this.try_restore_ref_feature(a_doc, ref_plane, PWI_FeatureType.ePlane, feat_line.ReferencePlane);
                    break;
                }
            }

            // The PowerINSPECT unique ID is stored for this element before Refresh recomputes the
            // item.
            m_pi_unique_id = feat_line.UniqueID;
            feat_line.Refresh();
            return true;
        }
    }

    /// <summary>
    /// Element Line_Inter2Planes.
    /// </summary>
    [ComVisible(false)]
    public sealed class DMISLineIntersection2Planes : DMISLine
    {
        /// <summary>
        /// This follows the same steps as the projected-line parser. The first link must be the
        /// plane that supplies the point and plane normal, and the second link must be the other
        /// plane.
        /// </summary>
        public DMISLineIntersection2Planes(XMLCreationContext a_context, string a_name, string a_id)
            : base (a_context, a_name, a_id)
        {
            this.boundary_type = dmisBoundaryType.UNBOUNDED;
            ParserProperty3D direction_tmp = new ParserProperty3D(a_context.properties.ChildNodes[0]);
            this.direction = new DMISUnitVector3D(this, direction_tmp.value);

            ParserLinkSimple ref_plane1_parser = new ParserLinkSimple(a_context.links.ChildNodes[0]);
            DMISPlane ref_plane1 = (DMISPlane)a_context.get_feature_by_id(ref_plane1_parser.LinkedFeatureID, ref_plane1_parser.LinkedFeatureName);
            ParserLinkSimple ref_plane2_parser = new ParserLinkSimple(a_context.links.ChildNodes[1]);
            DMISPlane ref_plane2 = (DMISPlane)a_context.get_feature_by_id(ref_plane2_parser.LinkedFeatureID, ref_plane2_parser.LinkedFeatureName);

            // Point and plane normal are taken from the first plane only; the second plane is used
            // only as a construction reference.
            this.point_on_line = ref_plane1.origin;
            this.linked_features.Add(ref_plane1_parser.LinkedFeatureID);
            this.linked_features.Add(ref_plane2_parser.LinkedFeatureID);
            this.plane_normal = ref_plane1.normal;
            
            Vector3D tmp_probe_vec = this.direction.vec * this.plane_normal.vec;
            this.probe_compensation_vector = new DMISUnitVector3D(this, tmp_probe_vec);

            ParserElementWithID construct_el = new ParserElementWithID(a_context.features.ChildNodes[0]);
            a_context.add_feature_id(construct_el.ItemID, this);

            DMISConstrLineIntersection2Planes construct_line_intersection_2planes = new DMISConstrLineIntersection2Planes(this, ref_plane1, ref_plane2);
            this.add_child(construct_line_intersection_2planes);
        }

        /// <summary>
        /// Unlike the projected-line variant, it builds new point and vector objects parented to
        /// this line from the nominal's values instead of assigning the nominal's own objects.
        /// </summary>
        public DMISLineIntersection2Planes(DMISDocument a_document, DMISLine a_nominal_line,
                                           DMISPlane a_plane1, DMISPlane a_plane2)
            : base(a_nominal_line.label_name, "")
        {
            this.boundary_type = a_nominal_line.boundary_type;
            this.direction = new DMISUnitVector3D(this, a_nominal_line.direction.vec);
            this.point_on_line = new DMISPoint3D(this, a_nominal_line.point_on_line.point);
            this.plane_normal = new DMISUnitVector3D(this, a_nominal_line.plane_normal.vec);

            Vector3D tmp_probe_vec = this.direction.vec * this.plane_normal.vec;
            this.probe_compensation_vector = new DMISUnitVector3D(this, tmp_probe_vec);

            DMISConstrLineIntersection2Planes construct_line_2planes_intersection = new DMISConstrLineIntersection2Planes(this, a_plane1, a_plane2);
            this.add_child(construct_line_2planes_intersection);
        }

        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return false;
        }

        /// <summary>
        /// Recreates feature in PowerINSPECT.
        /// </summary>
        public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            // ReferencePlane1 and ReferencePlane2 are filled from plane1 and plane2 of the first
            // intersection construction child, in that order.
            ILine_Inter2PlanesItem feat_line = this.vivify_seq_item_common<ILine_Inter2PlanesItem>(PWI_GeometricItemType.pwiLine_2PlaneIntersection,
                                                                                                   a_doc,
                                                                                                   a_sequence_group,
                                                                                                   a_sequence_items);
            if (feat_line == null)
            {
                return false;
            }

            foreach (IDMISExportable child in this.children)
            {
                bool is_constr_line = child is DMISConstrLineIntersection2Planes;
                if (is_constr_line == true)
                {
                    IPlaneReducible ref_plane1 = (child as DMISConstrLineIntersection2Planes).plane1;
                    IPlaneReducible ref_plane2 = (child as DMISConstrLineIntersection2Planes).plane2;

                    this.try_restore_ref_feature(a_doc, ref_plane1, PWI_FeatureType.ePlane, feat_line.ReferencePlane1);
                    this.try_restore_ref_feature(a_doc, ref_plane2, PWI_FeatureType.ePlane, feat_line.ReferencePlane2);
                    break;
                }
            }

            m_pi_unique_id = feat_line.UniqueID;
            feat_line.Refresh();
            return true;
        }
    }
}
