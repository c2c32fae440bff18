/*
 * Models a probed rectangle as a DMIS parallel-lines feature. It can be built directly from
 * geometry or from a PowerINSPECT XML node, and can then be turned back into DMIS output or into a
 * live rectangle item. The XML constructor reads properties by position and takes its normal from
 * a linked plane feature. It registers its centre and a theoretical line in the creation context,
 * then builds the tolerance, sensor, fitting, measure, results and output child nodes.
 * children_filtered picks which of those children go into a DMIS input or output program, and
 * vivify copies the geometry and centre tolerances onto a PowerINSPECT rectangle item.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISRectangleProbed : DMISParallelLines
    {
        /// <summary>
        /// Builds the rectangle from explicit geometry, with length and width formatted by the
        /// document's length formatter. Only geometry is set here; the child-node properties are
        /// assigned only in the XML constructor.
        /// </summary>
        public DMISRectangleProbed(
            DMISDocument a_document, 
            string a_label, 
            dmisDefinitionType a_definition_type,
            dmisMaterialSide a_material_side,
            dmisCoordinateSystem a_coord_system,
            Point3D a_center,
            Vector3D a_normal,
            Vector3D a_length_orientation,
            double a_length,
            double a_width)
            : base(a_label, "", a_material_side)
        {
            line_ending_type = dmisLineEndingType.FLAT;
            width = new DMISDouble(a_width, a_document.formatter_length);
            length = new DMISDouble(a_length, a_document.formatter_length);
            // The centre and both direction vectors get this feature as owner, and the centre
            // keeps the coordinate system it was supplied in.
            center = new DMISPoint3D(this, a_center, a_coord_system);
            major_axis = new DMISUnitVector3D(this, a_length_orientation);
            normal = new DMISUnitVector3D(this, a_normal);
        }


        /// <summary>
        /// Reads the rectangle from its XML node by position: property 0 is the width, 1 the
        /// length, 3 the centre and 4 the major axis, so reordering those nodes changes which value
        /// lands in which field.
        /// </summary>
        public DMISRectangleProbed(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            line_ending_type = dmisLineEndingType.FLAT;

            ParserProperty1D width_parse = new ParserProperty1D(a_context.properties.ChildNodes[0]);
            width = new DMISDouble(width_parse.value, a_context.document.formatter_length);

            ParserProperty1D length_parse = new ParserProperty1D(a_context.properties.ChildNodes[1]);
            length = new DMISDouble(length_parse.value, a_context.document.formatter_length);

            ParserProperty3D center_parse = new ParserProperty3D(a_context.properties.ChildNodes[3]);
            center = new DMISPoint3D(this, center_parse.value, center_parse.coordinate_system);

            ParserProperty3D major_axis_parse = new ParserProperty3D(a_context.properties.ChildNodes[4]);
            major_axis = new DMISUnitVector3D(this, major_axis_parse.value);

            //Link to plane
            ParserLinkSimple plane_link_parse = new ParserLinkSimple(a_context.links.ChildNodes[0]);
            // The normal is not read from the properties but taken from the plane registered under
            // the first link's ID, so that plane must already be in the context. If the lookup
            // returns nothing or a non-plane, the as cast gives null and the next line throws a
            // NullReferenceException.
            DMISPlane linked_plane = a_context.get_feature_by_id(plane_link_parse.LinkedFeatureID, plane_link_parse.LinkedFeatureName) as DMISPlane;
            normal = linked_plane.normal;
            // Recording the plane ID marks this rectangle as depending on that plane.
            linked_features.Add(plane_link_parse.LinkedFeatureID);

            //Line Theo etc.
            System.Xml.XmlNode features_node = a_context.xml_node.SelectSingleNode("Features");
            // The first feature entry is the centre point, and registering it under its item ID
            // lets later features that link to that ID resolve to this centre object.
            ParserElementWithID center_feature = new ParserElementWithID(features_node.ChildNodes[0]);
            a_context.add_feature_id(center_feature.ItemID, center);

            ParserElementWithID major_axis_feature = new ParserElementWithID(features_node.ChildNodes[1]);
            // The second feature entry, the major axis, has no object of its own. A theoretical
            // line built from the centre and the major axis is registered for that ID, so links to
            // the axis resolve to a line.
            DMISLine line_theo = new DMISLineTheo(label_name, center, major_axis);
            a_context.add_feature_id(major_axis_feature.ItemID, line_theo);

            //Make tolerance children nodes
            tol_center_pos_node = new List<DMISTolPosBilateral>();
            // One bilateral position tolerance is made per centre coordinate, each taking that
            // coordinate's lower and upper limits and output flag from the parsed centre property.
            for (dmisCoordinateIndex coordIndex = dmisCoordinateIndex.COORD_FIRST; coordIndex <= dmisCoordinateIndex.COORD_LAST; ++coordIndex)
            {
                DMISTolPosBilateral sub_node_center_tol_pos = new DMISTolPosBilateral(
                    a_context.document,
                    a_name,
                    center_parse.ItemID,
                    center_parse.coordinate_system,
                    coordIndex,
                    center_parse.tolerance_lower[coordIndex],
                    center_parse.tolerance_upper[coordIndex],
                    center_parse.is_for_output[(int)coordIndex]);
                tol_center_pos_node.Add(sub_node_center_tol_pos);
            }



            //Make all other children nodes
            sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
            sensor_select_node = new DMISSensorDefinitionSelect(a_context);
            fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.CPARLN);
            results_node = new DMISResults(a_context, label(dmisDefinitionType.ACTUAL), "RCTNGL");
            // The measure node takes the rectangle's minimum point count and the radius of the
            // recalled sensor definition, so the sensor recall node must be built first.
            measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), this.points_minimum, sensor_recall_node.radius);
            // The output node lists the actual label followed by the first three centre
            // tolerances, in coordinate order.
            output_node = new DMISOutput(new object[] { label_actual, tol_center_pos_node[0], tol_center_pos_node[1], tol_center_pos_node[2] });
        }


        //Children
        private List<DMISTolPosBilateral> tol_center_pos_node
        {
            get;
            set;
        }
        private DMISSensorDefinitionRecall sensor_recall_node
        {
            get;
            set;
        }
        private DMISSensorDefinitionSelect sensor_select_node
        {
            get;
            set;
        }
        private DMISFittingAlgorithm fitting_node
        {
            get;
            set;
        }
        private DMISMeasure measure_node
        {
            get;
            set;
        }
        private DMISOutput output_node
        {
            get;
            set;
        }
        private DMISResults results_node
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the children for the requested program type. A DMIS input program gets the
        /// centre tolerances, then sensor recall, sensor select, fitting, measure and output. A
        /// DMIS output program gets the centre tolerances, results and output, and any other type
        /// gets an empty list. A new list is built on each call.
        /// </summary>
        public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
        {
            switch (dms_type)
            {
                case dmisProgramType.DMIS_IN:
                    {
                        List<IDMISExportable> nodes_list = new List<IDMISExportable>();
                        for (dmisCoordinateIndex coordIndex = dmisCoordinateIndex.COORD_FIRST; coordIndex <= dmisCoordinateIndex.COORD_LAST; ++coordIndex)
                        {
                            // Indexing by the cast coordinate index relies on the list having been
                            // filled by the constructor's loop over the same range.
                            nodes_list.Add(tol_center_pos_node[(int)coordIndex]);
                        }

                        nodes_list.Add(sensor_recall_node);
                        nodes_list.Add(sensor_select_node);
                        nodes_list.Add(fitting_node);
                        nodes_list.Add(measure_node);
                        nodes_list.Add(output_node);
                        return nodes_list;
                    }
                case dmisProgramType.DMIS_OUT:
                    {
                        List<IDMISExportable> nodes_list = new List<IDMISExportable>();
                        for (dmisCoordinateIndex coordIndex = dmisCoordinateIndex.COORD_FIRST; coordIndex <= dmisCoordinateIndex.COORD_LAST; ++coordIndex)
                        {
                            nodes_list.Add(tol_center_pos_node[(int)coordIndex]);
                        }

                        nodes_list.Add(results_node);
                        nodes_list.Add(output_node);
                        return nodes_list;
                    }
                default: return new List<IDMISExportable>();
            }
        }


        /// <summary>
        /// Gets a PowerINSPECT rectangle item through vivify_seq_item_common and returns false if
        /// none comes back. Otherwise it copies the material side, centre, length, width and
        /// major-axis nominals, links a best-fit reference plane and applies the centre tolerances.
        /// It then stores the item's unique ID, builds the probe path and refreshes the item.
        /// </summary>
        public override bool vivify(IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            global::PowerINSPECT.IFeat_RectangleItem rectangle_item = vivify_seq_item_common<global::PowerINSPECT.IFeat_RectangleItem>(global::PowerINSPECT.PWI_GeometricItemType.PWI_FEAT_RECTANGLE, a_doc, a_sequence_group, a_sequence_items);
            if (rectangle_item == null) return false;


            //Parameters
            rectangle_item.ParameterMaterialSide.MaterialSide = TypeMapper.dmis2pi_material_side(material_side.side);


            rectangle_item.PropertyCentre.SetNominals(center.point.a, center.point.b, center.point.c);
            
            rectangle_item.PropertyLength.Nominal = length.val;
            rectangle_item.PropertyWidth.Nominal = width.val;
            rectangle_item.PropertyMajorAxis.SetNominals(major_axis.vec.a, major_axis.vec.b, major_axis.vec.c);
            
            //links
            rectangle_item.ReferencePlane.Feature = PIGeometryHelper.find_compatible_plane_for_planar_feature(a_doc, a_sequence_group, center.point, normal.vec, global::PowerINSPECT.FINDPLANE_METHOD.FIND_BEST_FIT);

            //Probed Offset - links to the plane probed.
            global::PowerINSPECT.IPlane_ProbedItem plane_linked = rectangle_item.ReferencePlane.Feature.Parent as global::PowerINSPECT.IPlane_ProbedItem;
            // When the reference plane belongs to a probed plane, the offset is fixed rather than
            // measured. It is the distance from this centre to a plane through the probed plane's
            // parameter point with this rectangle's normal. For example, a centre at (0,0,5), a
            // plane point at (0,0,2) and normal (0,0,1) give a distance of 3.
            if (plane_linked != null)
            {
                // offset = distance from our Centre to their computed plane                
                double offset = center.point.distance_to(new Plane3D(new Point3D(plane_linked.ParameterPoint.Point.X, plane_linked.ParameterPoint.Point.Y, plane_linked.ParameterPoint.Point.Z), normal.vec));
                
                // Calculation from measurement is turned off so the offset written next is used as
                // given.
                rectangle_item.PropertyOffset.CalculateFromMeasurement = false;
                rectangle_item.PropertyOffset.Value = offset;
            }

            //Children
            foreach (IDMISExportable child in this.children)
            {
                if (child is DMISTolPosBilateral)
                {
                    // Each position tolerance is applied to the centre coordinate named by its
                    // axis index; other child types are ignored by this loop.
                    rectangle_item.PropertyCentre.set_LowerTol((int)(child as DMISTolPosBilateral).axis.coordinate_index, (child as DMISTolPosBilateral).lo_tol.val);
                    rectangle_item.PropertyCentre.set_UpperTol((int)(child as DMISTolPosBilateral).axis.coordinate_index, (child as DMISTolPosBilateral).up_tol.val);
                }
            }

            m_pi_unique_id = rectangle_item.UniqueID;
            vivify_probepath(rectangle_item);
            rectangle_item.Refresh();
            return true;
        }

        /// <summary>
        /// Minimum point count for measuring a rectangle, also passed to the measure node in the
        /// XML constructor.
        /// </summary>
        public override int points_minimum { get { return DMISConst.lPointsMinimumRectangle; } }
    }
}
