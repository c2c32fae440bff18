/*
 * Models a plane measured by probing and set parallel to a base plane at a given distance, both as
 * DMIS program nodes and as a PowerINSPECT sequence item. The geometry constructor fills only
 * origin, normal and distance. The XML constructor resolves the base plane, reads the distance
 * with its tolerances and builds the sensor, tolerance, fitting, measure, results and output
 * nodes. children_filtered picks which of those nodes go into a DMIS input or output program.
 * vivify writes the origin, normal and flatness tolerance into a new PI item.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISParallelPlaneProbed : DMISPlane
    {
        /// <summary>
        /// Builds the feature from known geometry. The distance is formatted with the document's
        /// length formatter, and the child nodes used by children_filtered are left unset here.
        /// </summary>
        public DMISParallelPlaneProbed(DMISDocument a_document, string a_label, dmisDefinitionType a_definition_type, dmisCoordinateSystem a_coord_system,
                             Point3D a_point, Vector3D a_normal, double a_distance)
            : base(a_label, string.Empty)
        {
            origin = new DMISPoint3D(this, a_point, a_coord_system);
            normal = new DMISUnitVector3D(this, a_normal);
            distance = new DMISDouble(a_distance, a_document.formatter_length);
        }

        public DMISParallelPlaneProbed(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            // The first child of Links is taken as the base plane this one is parallel to. Its
            // actual label is later written into the distance tolerance.
            ParserLinkSimple link1 = new ParserLinkSimple(a_context.xml_node.SelectSingleNode("Links").ChildNodes[0]);
            DMISPlane base_plane = a_context.get_feature_by_id(link1.LinkedFeatureID, link1.LinkedFeatureName) as DMISPlane;

            // The distance, with its lower and upper tolerance, is read from the second properties
            // child (index 1).
            ParserProperty1D distance_info = new ParserProperty1D(a_context.properties.ChildNodes[1]);
            distance = new DMISDouble(distance_info.value, a_context.document.formatter_length);

            // The sensor recall node must be built before the measure node, which takes its probe
            // radius.
            sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
            sensor_select_node = new DMISSensorDefinitionSelect(a_context);
            tol_dist_node = new DMISTolDistWRT(a_context.document, label(), distance_info.ItemID, base_plane.label_actual, distance_info.value, distance_info.tolerance_lower, distance_info.tolerance_upper, true);
            fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.PLANE);
            results_node = new DMISResults(a_context, label(dmisDefinitionType.ACTUAL), "PLANE");
            measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), points_minimum, sensor_recall_node.radius);
            // Built last, because it refers to the distance tolerance node created above.
            output_node = new DMISOutput(label_actual, tol_dist_node);
        }

        DMISSensorDefinitionRecall sensor_recall_node { get; set; }
        DMISSensorDefinitionSelect sensor_select_node { get; set; }
        DMISTolDistWRT tol_dist_node { get; set; }
        DMISFittingAlgorithm fitting_node { get; set; }
        DMISMeasure measure_node { get; set; }
        DMISOutput output_node { get; set; }
        DMISResults results_node { get; set; }

        /// <summary>
        /// Returns a new list on each call. For DMIS_IN the order is sensor recall, sensor select,
        /// distance tolerance, fitting, measure, output. For DMIS_OUT it is distance tolerance,
        /// results, output. Any other program type yields an empty list.
        /// </summary>
        public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
        {
            switch (dms_type)
            {
                case dmisProgramType.DMIS_IN:
                    return new List<IDMISExportable>() {
                                sensor_recall_node,
                                sensor_select_node,
                                tol_dist_node,
                                fitting_node,
                                measure_node,
                                output_node
                                };
                case dmisProgramType.DMIS_OUT:
                    return new List<IDMISExportable>() {
                                tol_dist_node,
                                results_node,
                                output_node
                                };
                default:
                    return new List<IDMISExportable>();
            }
        }

        // DMISParallelPlaneProbed

        public DMISDouble distance
        {
            get;
            set;
        }

        #region Restore Items in Pi

        /// <summary>
        /// Returns false when the PI item of type parallel-by-distance probed plane cannot be
        /// created. Otherwise it sets the origin and normal nominals, copies flatness, stores the
        /// PI unique ID, adds the probe path, refreshes the item and returns true.
        /// </summary>
        public override bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            // Create a PI seq item
            global::PowerINSPECT.IPlane_ProbedItem plane_item = vivify_seq_item_common<global::PowerINSPECT.IPlane_ProbedItem>((global::PowerINSPECT.PWI_GeometricItemType.PWGIT_Plane_ParallelByDistance_Probed), a_doc, a_sequence_group, a_sequence_items);

            if (plane_item == null)
                return false;

            global::PowerINSPECT.IParameterPoint3D param_origin = plane_item.ParameterPoint as global::PowerINSPECT.IParameterPoint3D;
            param_origin.SetCoordinates(origin.point.a, origin.point.b, origin.point.c);

            // Normals
            global::PowerINSPECT.IPropertyUnitVector3D property_normal_3d = plane_item.PropertyNormalVector as global::PowerINSPECT.IPropertyUnitVector3D;
            property_normal_3d.SetNominals(normal.vec.a, normal.vec.b, normal.vec.c);

            // Children tolerances
            foreach (IDMISExportable nd in children)
            {
                // Every flatness child writes the same planarity property, so when there are
                // several, the last one in children wins.
                if (nd is DMISTolFlatness)
                {
                    global::PowerINSPECT.IPropertyGeometricTolerance plane_tol = plane_item.PropertyPlanarity as global::PowerINSPECT.IPropertyGeometricTolerance;
                    plane_tol.MaxValue = (nd as DMISTolFlatness).tol_zone.val;
                }
            }

            // Get and store the PI Unique ID
            m_pi_unique_id = plane_item.UniqueID;

            vivify_probepath(plane_item);
            // Refresh the item
            plane_item.Refresh();

            return true;
        }
        #endregion

        #region Supported Children Compatability
        /// <summary>
        /// Flatness is the only tolerance accepted, without deferring to the base class.
        /// </summary>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return a_tolerance is DMISTolFlatness;
        }
        #endregion
    }
}
