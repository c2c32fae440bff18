/*
 * Supplies the shared export-side setup for probed ellipses. initialise reads the centre, the
 * diameters, the minor axis direction and the ellipticity from XML child nodes at positions the
 * derived class sets. It turns them into two foci plus a major diameter, and builds the tolerance,
 * sensor, fitting, measure, results and output nodes. Diameter values are fetched, then checked
 * and reordered so that the major one is the larger, before the foci are placed. children_filtered
 * later returns those nodes for DMIS input or output programs, so initialise must run before it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public abstract class DMISEllipseProbedBase : DMISEllipse
    {
        public DMISEllipseProbedBase(string a_name, string a_id, dmisMaterialSide a_material_side)
            : base(a_name, a_id, a_material_side)
        {
            // -1 marks every index as unset; a derived class must assign all seven before calling
            // initialise, because they index XML child lists directly.
            m_index_centre = -1;
            m_index_feature_point = -1;
            m_index_feature_ellipse = -1;
            m_index_ellipticity = -1;

            m_index_major_diam = -1;
            m_index_minor_diam = -1;
            m_index_minor_axis_dir = -1;
        }

        public DMISEllipseProbedBase(XMLCreationContext a_context, string a_label, string a_id)
            : base(a_context, a_label, a_id)
        {
            // These are the same unset markers as in the other constructor, for objects built from
            // an XML context.
            m_index_centre = -1;
            m_index_feature_point = -1;
            m_index_feature_ellipse = -1;
            m_index_ellipticity = -1;

            m_index_major_diam = -1;
            m_index_minor_diam = -1;
            m_index_minor_axis_dir = -1;
        }

        #region Common and related operations
        public DMISMeasure initialise(XMLCreationContext a_context, string a_label, string a_id, Vector3D ellipse_normal)
        {
            // The centre property supplies the position, coordinate system, per-axis tolerances
            // and output flags used below.
            ParserProperty3D centre_par = new ParserProperty3D(a_context.properties.ChildNodes[m_index_centre]);
            DMISPoint3D centre_ = new DMISPoint3D(this, centre_par.value, centre_par.coordinate_system);

            EllipseDiameterValues diam_vals = fetch_diameter_values(a_context, a_label, ellipse_normal);
            // With distinct diameters, each focus lies c from the centre along the major axis,
            // where c = sqrt((D*D - d*d)/4). For example, D 10 and d 6 give c 4, so the foci are 8
            // apart, which vivify turns back into a minor diameter of 6.
            if (check_diameters_and_directions(ref diam_vals))
            {
                double focus_offset = Math.Sqrt(0.25 * (diam_vals.major_diameter * diam_vals.major_diameter - diam_vals.minor_diameter * diam_vals.minor_diameter));
                Vector3D vec_offset = diam_vals.major_axis_direction * focus_offset;
                Point3D focus1_ = centre_.point + vec_offset;
                Point3D focus2_ = centre_.point - vec_offset;

                focus1 = new DMISPoint3D(this, focus1_, centre_par.coordinate_system, true);
                focus2 = new DMISPoint3D(this, focus2_, centre_par.coordinate_system, false);
            }
            else
            {
                // Single focus, not perfectly correct, but the best fit available
                focus1 = new DMISPoint3D(this, centre_.point, centre_par.coordinate_system, true);
                focus2 = new DMISPoint3D(this, centre_.point, centre_par.coordinate_system, false);
            }

            // The diameter is always stored as MAJOR, with the larger value and its tolerance
            // after any swap; the minor diameter survives only through the foci.
            diameter_type = new DMISDiameterType(this, dmisDiameterType.MAJOR);
            diameter = new DMISDouble(diam_vals.major_diameter, a_context.document.formatter_length);
            tol_diameter_node = diam_vals.tol_major_diameter;

            // Points & Features
            ParserElementWithID parser_point = new ParserElementWithID(a_context.features.ChildNodes[m_index_feature_point]);
            // Registers the XML point-feature ID against the centre and the ellipse-feature ID
            // against this object, so features linking to either ID resolve to them.
            a_context.add_feature_id(parser_point.ItemID, centre);

            ParserElementWithID parser_ellipse = new ParserElementWithID(a_context.features.ChildNodes[m_index_feature_ellipse]);
            a_context.add_feature_id(parser_ellipse.ItemID, this);

            tol_center_pos_node = new List<DMISTolPosBilateral>();
            // Three position tolerances are added, one per coordinate, in COORD_FIRST to
            // COORD_THREE order; children_filtered and the output node index them by coordinate.
            for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_THREE; i++)
                tol_center_pos_node.Add(new DMISTolPosBilateral(a_context.document, this, a_label,
                    centre_par.ItemID, centre_par.coordinate_system, i, centre_par.tolerance_lower[i], centre_par.tolerance_upper[i], centre_par.is_for_output[(int)i]));

            // Circularity
            ParserPropertyTolerance ellipcity_par = new ParserPropertyTolerance(a_context.properties.ChildNodes[m_index_ellipticity]);
            // The ellipticity tolerance is expressed as a DMIS circularity tolerance with the
            // property's maximum value.
            tol_ellipticity_node = new DMISTolCircularity(a_context.document, this, a_label, ellipcity_par.ItemID,
                ellipcity_par.max_value, ellipcity_par.is_for_output);

            sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
            sensor_select_node = new DMISSensorDefinitionSelect(a_context);
            fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.ELLIPS);
            results_node = new DMISResults(a_context, label(dmisDefinitionType.ACTUAL), "ELLIPS");
            // Measure uses the label, the minimum point count and the recalled sensor's radius, so
            // the sensor nodes must be built first.
            measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), points_minimum, sensor_recall_node.radius, label_name);
            // Output lists the actual label, the three position tolerances in coordinate order,
            // the diameter tolerance and the ellipticity tolerance.
            output_node = new DMISOutput(new object[] { label_actual, tol_center_pos_node[(int)dmisCoordinateIndex.COORD_FIRST],
                    tol_center_pos_node[(int)dmisCoordinateIndex.COORD_TWO], tol_center_pos_node[(int)dmisCoordinateIndex.COORD_THREE], tol_diameter_node, tol_ellipticity_node });

            scan_node = new List<DMISScan>();

            if (measure_node != null)
            {
                // Only non-null scans from the measure node are kept, so children_filtered adds no
                // null scan entries.
                List<DMISScan> scans = measure_node.scan_list;
                for (Int32 i = 0; i < scans.Count; i++)
                    if (scans[i] != null)
                        scan_node.Add(scans[i]);
            }

            return measure_node;
        }
        #endregion

        #region Children
        /// <summary>
        /// Input programs get the tolerances, scans, sensor, fitting, measure and output nodes;
        /// output programs get results in place of sensor, fitting and measure. Any other program
        /// type gets an empty list. This relies on initialise having filled the nodes.
        /// </summary>
        override public List<IDMISExportable> children_filtered(dmisProgramType dms_type)
        {
            switch (dms_type)
            {
                case dmisProgramType.DMIS_IN:
                    List<IDMISExportable> ret_in = new List<IDMISExportable>();
                    for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_THREE; i++)
                        ret_in.Add(tol_center_pos_node[(int)i]);
                    if (scan_node != null)
                        foreach (DMISScan scan in scan_node)
                            ret_in.Add(scan);
                    ret_in.Add(tol_diameter_node);
                    ret_in.Add(tol_ellipticity_node);
                    ret_in.Add(sensor_recall_node);
                    ret_in.Add(sensor_select_node);
                    ret_in.Add(fitting_node);
                    ret_in.Add(measure_node);
                    ret_in.Add(output_node);
                    return ret_in;
                case dmisProgramType.DMIS_OUT:
                    List<IDMISExportable> ret_out = new List<IDMISExportable>();
                    for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_THREE; i++)
                        ret_out.Add(tol_center_pos_node[(int)i]);
                    if (scan_node != null)
                        foreach (DMISScan scan in scan_node)
                            ret_out.Add(scan);
                    ret_out.Add(tol_diameter_node);
                    ret_out.Add(tol_ellipticity_node);
                    ret_out.Add(results_node);
                    ret_out.Add(output_node);
                    return ret_out;
                default: break;
            }
            return new List<IDMISExportable>();
        }
        #endregion

        #region Private operations
        /// <summary>
        /// Reads the two diameters with their tolerances, and the minor axis direction; the major
        /// axis direction is the product of the ellipse normal with the minor direction. Values are
        /// taken as labelled and may be in the wrong order until they are checked.
        /// </summary>
        private EllipseDiameterValues fetch_diameter_values(XMLCreationContext a_context, string a_label, Vector3D ellipse_normal)
        {
            EllipseDiameterValues result = new EllipseDiameterValues();

            // Diameters
            ParserProperty1D major_diam_par = new ParserProperty1D(a_context.properties.ChildNodes[m_index_major_diam]);
            result.major_diameter = major_diam_par.value;
            result.tol_major_diameter = new DMISTolDiameter(a_context.document, this, a_label, major_diam_par.ItemID,
                major_diam_par.tolerance_lower, major_diam_par.tolerance_upper, major_diam_par.is_for_output);

            ParserProperty1D minor_diam_par = new ParserProperty1D(a_context.properties.ChildNodes[m_index_minor_diam]);
            result.minor_diameter = minor_diam_par.value;
            result.tol_minor_diameter = new DMISTolDiameter(a_context.document, this, a_label, minor_diam_par.ItemID,
                minor_diam_par.tolerance_lower, minor_diam_par.tolerance_upper, minor_diam_par.is_for_output);

            // Directions
            ParserProperty3D dir_par = new ParserProperty3D(a_context.properties.ChildNodes[m_index_minor_axis_dir]);
            result.minor_axis_direction = new Vector3D(dir_par.value);
            result.major_axis_direction = ellipse_normal * result.minor_axis_direction;

            return result;
        }

        /// <summary>
        /// Normalises both directions, then returns false for equal diameters, which the caller
        /// treats as a circle with both foci at the centre. If the major value is smaller, for
        /// example 6 against 10, the diameters, directions and tolerances are all swapped so that
        /// 10 becomes major with its own direction and tolerance; otherwise returns true.
        /// </summary>
        private bool check_diameters_and_directions(ref EllipseDiameterValues vals)
        {
            // Check if diameters are allright, meaning swap longer than shorter(s) if needed
            vals.minor_axis_direction.normalize();
            vals.major_axis_direction.normalize();

            if (Helper.IsSmall(vals.major_diameter - vals.minor_diameter))
                return false;

            if (vals.major_diameter < vals.minor_diameter)
            {
                Helper.Swap<double>(ref vals.major_diameter, ref vals.minor_diameter);
                Helper.Swap<Vector3D>(ref vals.major_axis_direction, ref vals.minor_axis_direction);
                Helper.Swap<DMISTolDiameter>(ref vals.tol_major_diameter, ref vals.tol_minor_diameter);
                return true;
            }

            return true;
        }

        /// <summary>
        /// Keeps the diameters, their tolerances and the axis directions together, so that the
        /// check can swap them as pairs through a ref parameter.
        /// </summary>
        private struct EllipseDiameterValues
        {
            public double major_diameter;
            public double minor_diameter;
            public DMISTolDiameter tol_major_diameter;
            public DMISTolDiameter tol_minor_diameter;
            public Vector3D major_axis_direction;
            public Vector3D minor_axis_direction;
        }
        #endregion

        #region Private properties
        /// <summary>
        /// These nodes are built by initialise and returned by children_filtered; they stay null
        /// for objects that never ran initialise.
        /// </summary>
        private List<DMISScan> scan_node { get; set; }
        private List<DMISTolPosBilateral> tol_center_pos_node { get; set; }
        private DMISTolDiameter tol_diameter_node { get; set; }
        private DMISTolCircularity tol_ellipticity_node { get; set; }
        private DMISSensorDefinitionRecall sensor_recall_node { get; set; }
        private DMISSensorDefinitionSelect sensor_select_node { get; set; }
        private DMISFittingAlgorithm fitting_node { get; set; }
        private DMISMeasure measure_node { get; set; }
        private DMISOutput output_node { get; set; }
        private DMISResults results_node { get; set; }
        #endregion

        #region Defined in derived classes
        /// <summary>
        /// These are positions of XML child nodes: centre, ellipticity, diameters and minor axis
        /// direction in the properties list, and point and ellipse in the features list.
        /// </summary>
        protected int m_index_centre;
        protected int m_index_feature_point;
        protected int m_index_feature_ellipse;
        protected int m_index_ellipticity;
        protected int m_index_major_diam;
        protected int m_index_minor_diam;
        protected int m_index_minor_axis_dir;
        #endregion
    } // DMISEllipseProbedBase
}
