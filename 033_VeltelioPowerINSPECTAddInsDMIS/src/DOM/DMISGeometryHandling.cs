/*
 * Models DMIS features (an oriented planar base, a general surface and several kinds of line) as
 * nodes that are read from PowerINSPECT XML, written as DMIS statements and turned back into
 * PowerINSPECT sequence items. Each XML-reading constructor takes children of the
 * XMLCreationContext by position, resolves or registers features by ID through that context, and
 * builds child nodes such as tolerance, sensor, fitting, measure, scan and output nodes.
 * children_filtered puts those nodes in order for a DMIS input or output program, while attributes
 * supplies the minor word and geometry values of the feature. vivify creates or fills the matching
 * PowerINSPECT item, copies nominals and tolerances onto it, stores its unique ID and attaches a
 * probe path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using System.Xml;
using System.Globalization;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Planar feature with an orientation (major axis).
    /// </summary>
    [ComVisible(false)]
    public abstract class DMISFeatureOrientedPlanar : DMISFeaturePlanar
    {
        /// <summary>
        /// Starts as null and is reached only through the protected major_axis property; nothing in
        /// these constructors assigns it.
        /// </summary>
        private DMISUnitVector3D m_major_axis;

        #region - Constructor -
        /// <summary>
        /// Forwards to DMISFeaturePlanar and leaves the major axis unset.
        /// </summary>
        protected DMISFeatureOrientedPlanar(string a_name, string a_id, dmisMaterialSide a_material_side)
            : base(a_name, a_id, a_material_side)
        {
        }
        #endregion

        #region - Read from XML constructor -
        protected DMISFeatureOrientedPlanar(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
        }
        #endregion

        #region - Properties -
        protected DMISUnitVector3D major_axis
        {
            get { return m_major_axis; }
            set { m_major_axis = value; }
        }
        #endregion
    }

    /// <summary>
    /// Planar General Surface (i.e. unbounded arbitrary plane)
    /// </summary>
    [ComVisible(false)]
    public class DMISGeneralSurface : DMISFeature
    {
        private static DMISString m_dstrDMISName = new DMISString("GSURF", DMISString.DMIS_STR_TYPE.MINOR_WORD);

        #region - read from XML constructor -
        /// <summary>
        /// Builds every DMIS node of a general surface from the XML item. The order matters: the
        /// tolerances are read first because the profile tolerance needs them, and the sensor
        /// recall node must exist before the measure node, which takes its probe radius.
        /// </summary>
        public DMISGeneralSurface(XMLCreationContext a_context, string a_name, string a_id, string a_comment) : base(a_context, a_name, a_id)
        {
            // The context node's outer XML is parsed again into a fresh document, so the "//"
            // XPath below searches the whole fragment and takes the first InspectionGroup at any
            // depth.
            string strXML = a_context.xml_node.OuterXml;
            double tolerance_lower = 0;
            double tolerance_upper = 0;
            // Both tolerance attributes must be present and numeric. If either is missing or does
            // not parse, the exception is passed on and the caller reports the item as not
            // supported.
            try
            {
                // Load the XML string into an XmlDocument
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(strXML);

                // Access specific nodes and attributes
                tolerance_lower = Convert.ToDouble(xmlDocument.SelectSingleNode("//InspectionGroup/@ToleranceLower").Value, CultureInfo.InvariantCulture);
                tolerance_upper = Convert.ToDouble(xmlDocument.SelectSingleNode("//InspectionGroup/@ToleranceUpper").Value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // Passed on to the caller, see above.
                throw;
            }

            custom_comment = new DMISComment(a_comment);
            sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
            sensor_select_node = new DMISSensorDefinitionSelect(a_context);
            // The profile tolerance is labelled with the name and ID joined by an underscore, so
            // name "S1" and ID "7" give "S1_7". It carries the lower and upper limits read above.
            tol_prof_node = new DMISTolProfile(a_context.document, a_name + "_" + a_id, "P0", "PROFS", tolerance_lower, tolerance_upper, true);
            fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.GSURF);
            results_node = new DMISSurfaceResults(a_context, label(dmisDefinitionType.ACTUAL), "GSURF");
            // The measure gets this feature's minimum point count (the plane minimum, see
            // points_minimum) and the probe radius of the recall node built above.
            measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), points_minimum,
                sensor_recall_node.radius, label_name);

            // List adding for scan nodes from measure node
            scan_node = new List<DMISScan>();
            if (measure_node != null)
            {
                List<DMISScan> list_of_scans = measure_node.scan_list;
                for (int i = 0; i < list_of_scans.Count; i++)
                {
                    if (list_of_scans[i] != null)
                    {
                        scan_node.Add(list_of_scans[i]);
                    }
                }
            }
            output_node = new DMISOutput(label_actual, tol_prof_node);
        }
        #endregion

        #region - IDMIS Structure -
        private List<DMISScan> scan_node { get; set; }
        private DMISTolProfile tol_prof_node { get; set; }
        private DMISSensorDefinitionRecall sensor_recall_node { get; set; }
        private DMISSensorDefinitionSelect sensor_select_node { get; set; }
        private DMISFittingAlgorithm fitting_node { get; set; }
        private DMISMeasure measure_node { get; set; }
        private DMISOutput output_node { get; set; }
        private DMISSurfaceResults results_node { get; set; }
        /// <summary>
        /// Returns the nodes to export in program order. DMIS_IN gets sensor recall and select,
        /// profile tolerance, fitting, scans, measure and output. DMIS_OUT gets only the tolerance,
        /// scans, surface results and output. Any other program type gets an empty list.
        /// </summary>
        public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
        {
            switch (dms_type)
            {
                case dmisProgramType.DMIS_IN:
                    List<IDMISExportable> list_in = new List<IDMISExportable>();
                    list_in.Add(sensor_recall_node);
                    list_in.Add(sensor_select_node);
                    list_in.Add(tol_prof_node);
                    list_in.Add(fitting_node);

                    // scan_node is null when the object came from the label-only constructor,
                    // which builds none of these nodes.
                    if (scan_node != null)
                    {
                        foreach (DMISScan temp in scan_node)
                        {
                            list_in.Add(temp);
                        }
                    }

                    list_in.Add(measure_node);
                    list_in.Add(output_node);
                    return list_in;
                case dmisProgramType.DMIS_OUT:
                    List<IDMISExportable> list_out = new List<IDMISExportable>();
                    list_out.Add(tol_prof_node);

                    if (scan_node != null)
                    {
                        foreach (DMISScan temp in scan_node)
                        {
                            list_out.Add(temp);
                        }
                    }

                    list_out.Add(results_node);
                    list_out.Add(output_node);
                    return list_out;
                default:
                    return new List<IDMISExportable>();
            }
        }
        #endregion

        #region - IDMISFeature Interface -
        /// <summary>
        /// Sets only the label; no child nodes, tolerances or scans are built.
        /// </summary>
        public DMISGeneralSurface(DMISDocument a_document, string a_label) : base(a_label, "")
        {
        }

        /// <summary>
        /// Fills the group it is given rather than creating one. The group is renamed before its
        /// type is checked, so a group that is not an ISurfaceGroup is still renamed even though
        /// false is returned. Alignment, unique ID, probe path and refresh then follow in that
        /// order.
        /// </summary>
        public override bool vivify(
            global::PowerINSPECT.IPIDocument a_doc,
            global::PowerINSPECT.ISequenceGroup a_sequence_group,
            global::PowerINSPECT.ISequenceItems a_sequence_items)
        {

            a_sequence_group.Name = label_name;

            global::PowerINSPECT.ISurfaceGroup feat_surface = a_sequence_group as global::PowerINSPECT.ISurfaceGroup;
            if (feat_surface == null)
            {
                return false;
            }

            vivify_alignment(a_doc, feat_surface);

            m_pi_unique_id = feat_surface.UniqueID;

            vivify_probepath(feat_surface);
            feat_surface.Refresh();
            return true;
        }

        /// <summary>
        /// When create_probepath returns null, nothing is attached.
        /// </summary>
        protected override void vivify_probepath(global::PowerINSPECT.ISequenceItem sequence_item)
        {
            PROBEPATHLIB.IProbePath probepath = create_probepath(sequence_item);

            if (probepath != null)
            {
                // Touch points are set to the surface point type before the path is copied
                // onto the item. The setting has to come first for the copy to carry it.
                probepath.TouchPointType = PROBEPATHLIB.PointType.pt_SURFACE_POINT;

                sequence_item.CopyAndAttachProbePath(probepath);
            }
        }

        /// <summary>
        /// A general surface uses the same minimum point count as a plane.
        /// </summary>
        public override int points_minimum
        {
            get { return DMISConst.lPointsMinimumPlane;  }
        }

        public override DMISString feature_dmis_name
        {
            get
            {
                return m_dstrDMISName;
            }
        }
        /// <summary>
        /// The statement carries only the GSURF word and no nominal geometry.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> list = new List<IDMISExportable>();
                list.Add(feature_dmis_name);
                return list;
            }
        }

        #endregion
    }

    /// <summary>
    /// DMISLine.
    /// </summary>
    [ComVisible(false)]
    public abstract class DMISLine : DMISFeature, ILineReducible
    {
        /// <summary>
        /// One static LINE minor word, shared by every kind of line.
        /// </summary>
        private static DMISString m_dstrDMISName = new DMISString("LINE", DMISString.DMIS_STR_TYPE.MINOR_WORD);

        private dmisBoundaryType m_boundary_type;
        /// <summary>
        /// The start point of a bounded line, or any point on an unbounded one.
        /// </summary>
        private DMISPoint3D m_point_on_line;
        private DMISUnitVector3D m_direction;
        /// <summary>
        /// Written only for a bounded line; a probed unbounded line leaves it null.
        /// </summary>
        private DMISPoint3D m_end_point;
        private DMISUnitVector3D m_plane_normal;

		#region - Constructor -
		/// <summary>
		/// Builds an unbounded line through a point along a direction. It then picks a working
		/// plane normal and derives the probe compensation vector from the direction and that
		/// normal.
		/// </summary>
		protected DMISLine(string a_name, DMISPoint3D a_point_on_line, DMISUnitVector3D a_direction)
            : base(a_name, "")
        {
			boundary_type = dmisBoundaryType.UNBOUNDED;
			point_on_line = a_point_on_line;
            direction = a_direction;
            // Assigning through the end_point setter stores a new DMISPoint3D built from the
            // parent and coordinates of this default point.
            end_point = new DMISPoint3D(this);

            // Plane normal
            Vector3D vecPlaneNormal = Vector3D.ZPlus;
            if (Vector3D.parallel(direction.vec, vecPlaneNormal, Angle.epsilon))
            {
                // plane_normal and a_direction should not be parallel!
                vecPlaneNormal = Vector3D.YPlus;
            }
            plane_normal = new DMISUnitVector3D(this, vecPlaneNormal);

			// Probe comp
			probe_compensation_vector = new DMISUnitVector3D(this, direction.vec * plane_normal.vec);
		}
        #endregion

        #region - Read from XML constructor -
        /// <summary>
        /// Leaves all geometry unset; the subclasses fill it in.
        /// </summary>
        protected DMISLine(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
        }

        #endregion

        #region - DMISConstructionTangentLine -
        /// <summary>
        /// Lets a line be passed wherever a DMISUnitVector3D is expected. It yields the line's own
        /// direction object, the same reference.
        /// </summary>
        public static implicit operator DMISUnitVector3D(DMISLine line)
        {
            return line.m_direction;
        }
        #endregion

        #region - Copy Constructor - 
        /// <summary>
        /// Sets only name and ID; the caller assigns every geometric property afterwards, as the
        /// nominal-line constructor of DMISLineThroughTwoPoints does.
        /// </summary>
        protected DMISLine(string a_name, string a_id)
            : base(a_name, a_id)
        {
        }
        #endregion

        #region - Attributes -
        /// <summary>
        /// Builds the LINE statement values. A bounded line gets BND with its start and end points,
        /// an unbounded one UNBND with its point and direction, and either is followed by the probe
        /// compensation vector when it is set. Any other boundary type writes only the LINE word
        /// and that vector.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> list = new List<IDMISExportable>();
                list.Add(feature_dmis_name);
                switch (boundary_type)
                {
                    case dmisBoundaryType.BOUNDED:
                        list.Add(new DMISString("BND", DMISString.DMIS_STR_TYPE.MINOR_WORD));
                        list.Add(point_on_line);
                        list.Add(end_point);
                        break;
                    case dmisBoundaryType.UNBOUNDED:
                        list.Add(new DMISString("UNBND", DMISString.DMIS_STR_TYPE.MINOR_WORD));
                        // Reading the fields directly yields the same objects as the point_on_line
                        // and direction properties.
                        list.Add(m_point_on_line);
                        list.Add(m_direction);
                        break;
                }

                if (probe_compensation_vector != null)
                {
                    list.Add(probe_compensation_vector);
                }

                return list;
            }
        }

		#endregion

		#region - IDMISFeature Interface -
		// Properties ------------
		public override int points_minimum
        {
            get { return DMISConst.lPointsMinimumLine; }
        }

        public override DMISString feature_dmis_name
        {
            get
            {
                return m_dstrDMISName;
            }
        }
		#endregion

		#region - ILineReducible Interface -
		// Properties ------------
		// Nodes -----------------
		public dmisBoundaryType boundary_type
        {
            get { return m_boundary_type; }
            set { m_boundary_type = value; }
        }

        public DMISPoint3D point_on_line
        {
            get { return m_point_on_line; }
            set { m_point_on_line = value; }
        }

        public DMISUnitVector3D direction
        {
            get { return m_direction; }
            set { m_direction = value; }
        }

        public DMISPoint3D end_point
        {
            get { return m_end_point; }
            // The setter stores a new point built from the given point's parent and coordinates.
            // Reading end_point therefore returns a different object than the one assigned, and a
            // null value throws a NullReferenceException.
            set { m_end_point = new DMISPoint3D(value.parent as DMISNode, value.point, false); }
        }

        public DMISUnitVector3D plane_normal
        {
            get { return m_plane_normal; }
            set { m_plane_normal = value; }
        }

        /// <summary>
        /// Usually the direction combined with plane_normal through the * operator of Vector3D.
        /// DMISLineProbed may invert it to match a measured surface normal.
        /// </summary>
        public DMISUnitVector3D probe_compensation_vector { get; set; }
        #endregion

        #region - others -
        /// <summary>
        /// Returns the first DMISMeasure among this node's children, or null when none is a child.
        /// </summary>
        public DMISMeasure get_measure
        {
            get
            {
                foreach (DMISNode node in this.children)
                {
                    if (node is DMISMeasure)
                        return node as DMISMeasure;
                }

                return null;
            }
        }
        #endregion

        #region - ILineReducible Interface -
        // Properties ------------
        public DMISUnitVector3D vector_reduced
        {
            // For line reduction, the line is represented by its direction vector.
            get { return this.direction; }
        }
        #endregion

    }

    /// <summary>
    /// DMISConstructLineNominal.
    /// </summary>
    [ComVisible(false)]
    public class DMISLineTheo : DMISLine
    {
        /// <summary>
        /// A nominal line: unbounded, with its plane normal chosen by the base constructor.
        /// </summary>
        public DMISLineTheo(string a_plane_name, DMISPoint3D a_point_on_line, DMISUnitVector3D a_direction)
            : base(a_plane_name, a_point_on_line, a_direction)
        {
        }
	}
	
	/// <summary>
	/// DMISConstructLine.  Straight line of two points.
	/// </summary>
	[ComVisible(false)]
	public class DMISLineThroughTwoPoints : DMISLine
    {
        #region - Read from XML Constructor -
        /// <summary>
        /// Reads a line constructed through two linked point features. Children of properties and
        /// links are taken by position: property 0 is the direction and property 1 the distance,
        /// link 0 is the start point and link 1 the end point.
        /// </summary>
        public DMISLineThroughTwoPoints(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            boundary_type = dmisBoundaryType.BOUNDED;

            // Direction
            ParserProperty3D dir_ = new ParserProperty3D(a_context.properties.ChildNodes[0]);
            direction = new DMISUnitVector3D(this, dir_.value);
           
            // Link1
            ParserLinkSimple pls1 = new ParserLinkSimple(a_context.links.ChildNodes[0]);
            // The linked feature is looked up by ID and name and cast. If it is not a DMISPoint3D,
            // point_on_line becomes null, and the end_point setter throws on a null value.
            point_on_line = a_context.get_feature_by_id(pls1.LinkedFeatureID, pls1.LinkedFeatureName) as DMISPoint3D;
            // Link2
            ParserLinkSimple pls2 = new ParserLinkSimple(a_context.links.ChildNodes[1]);
            end_point = a_context.get_feature_by_id(pls2.LinkedFeatureID, pls2.LinkedFeatureName) as DMISPoint3D;

            // Both linked IDs are recorded in linked_features.
            linked_features.Add(pls1.LinkedFeatureID);
            linked_features.Add(pls2.LinkedFeatureID);

			// Plane normal
			plane_normal = new DMISUnitVector3D(this, new Vector3D(0, 0, 1));

            // Probe compensation vector
            Vector3D tempVec = direction.vec * plane_normal.vec;
            // The normal here is always +Z and is not checked against the direction, unlike the
            // choice made in the base constructor.
            probe_compensation_vector = new DMISUnitVector3D(this, tempVec);

            ParserElementWithID pewid0 = new ParserElementWithID(a_context.features.ChildNodes[0]);
            // Registers this line under the ID of the first features child, so get_feature_by_id
            // can resolve it by that ID.
            a_context.add_feature_id(pewid0.ItemID, this);

            ParserProperty1D distance_par = new ParserProperty1D(a_context.properties.ChildNodes[1]);

            // The distance nominal is stored as an absolute value, so -12.5 becomes 12.5. The
            // limits and the output flag are taken from the property unchanged.
            DMISTolDistanceB bd = new DMISTolDistanceB(a_context.document, this, a_name, distance_par.ItemID, Math.Abs(distance_par.value), distance_par.tolerance_lower, distance_par.tolerance_upper, distance_par.is_for_output);

            // The best fit and the output refer to the parents of the two points, cast to
            // IReducible, and not to the point nodes themselves.
            IReducible point1 = this.point_on_line.parent as IReducible;
            IReducible point2 = this.end_point.parent as IReducible;

			DMISConstructionBestFit construct_line = new DMISConstructionBestFit(this, point1, point2);
            DMISOutput op = new DMISOutput(point1.label_actual, point2.label_actual, bd);
            // Children are added in the order construction, tolerance, output; vivify and
            // vivify_tolerances later search these children by type.
            this.add_child(construct_line);
            this.add_child(bd);
            this.add_child(op);
        }
        #endregion

        #region - IDMIS Interface -Constructor 
        /// <summary>
        /// Builds a through-points line from a nominal line. point_on_line, direction and
        /// plane_normal share the nominal line's objects, while end_point is copied by its setter.
        /// The best-fit construction receives the nominal line, not this one, as its first
        /// argument.
        /// </summary>
        public DMISLineThroughTwoPoints(DMISDocument a_document, DMISLine a_nominal_line, IPointReducible a_point1, IPointReducible a_point2)
            : base(a_nominal_line.label_name, "")
        {
            this.boundary_type = a_nominal_line.boundary_type;
            this.point_on_line = a_nominal_line.point_on_line;
            this.end_point = a_nominal_line.end_point;
            this.direction = a_nominal_line.direction;
            this.plane_normal = a_nominal_line.plane_normal;

            Vector3D tempVec = direction.vec * plane_normal.vec;
            this.probe_compensation_vector = new DMISUnitVector3D(this, tempVec);

            DMISConstructionBestFit construct_line = new DMISConstructionBestFit(a_nominal_line, a_point1, a_point2);
            this.add_child(construct_line);
        }

        /// <summary>
        /// Only a DMISTolDistanceB can be attached to this line.
        /// </summary>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return (a_tolerance is DMISTolDistanceB);
        }

        /// <summary>
        /// Creates a through-points construction item and restores its two reference points from
        /// the first DMISConstructionBestFit child. When there is no such child, or it holds fewer
        /// than two features, the references and the distance tolerance are left as created. The ID
        /// is still stored and true is returned.
        /// </summary>
        public override bool vivify(
            global::PowerINSPECT.IPIDocument a_doc,
            global::PowerINSPECT.ISequenceGroup a_sequence_group,
            global::PowerINSPECT.ISequenceItems a_sequence_items)
        {

            global::PowerINSPECT.ILine_ThroughPointsItem feat_line =
                this.vivify_seq_item_common<global::PowerINSPECT.ILine_ThroughPointsItem>(global::PowerINSPECT.PWI_GeometricItemType.PWI_GIT_CONSTR_LINE_THROUGH_POINTS, a_doc, a_sequence_group, a_sequence_items);
            if (feat_line == null)
            {
                return false;
            }

            // Handle line defined by points
            foreach (IDMISExportable child in this.children)
            {
                if (child is DMISConstructionBestFit)
                {
                    IReducible[] point_array = (child as DMISConstructionBestFit).features;
                    if (point_array.Length < 2)
                    {
                        break;
                    }

                    // features[0] and features[1] map to ReferencePoint1 and ReferencePoint2 in
                    // that order; any further features are ignored.
                    this.try_restore_ref_feature(a_doc, point_array[0], global::PowerINSPECT.PWI_FeatureType.ePoint, feat_line.ReferencePoint1);
                    this.try_restore_ref_feature(a_doc, point_array[1], global::PowerINSPECT.PWI_FeatureType.ePoint, feat_line.ReferencePoint2);
                    this.vivify_tolerances(feat_line);

                    break;
                }
            }

            m_pi_unique_id = feat_line.UniqueID;

            feat_line.Refresh();
            return true;
        }
        #endregion

        #region - Tolerances -
        /// <summary>
        /// Copies the nominal, lower and upper values of each DMISTolDistanceB child onto the
        /// item's distance property; with several such children, the last one wins.
        /// </summary>
        private void vivify_tolerances(global::PowerINSPECT.ILine_ThroughPointsItem a_feat_line)
        {
            foreach (IDMISExportable child in this.children)
            {
                if (child is DMISTolDistanceB)
                {
                    a_feat_line.PropertyDistance.Nominal = (child as DMISTolDistanceB).nominal.val;
                    a_feat_line.PropertyDistance.LowerTol = (child as DMISTolDistanceB).lo_tol.val;
                    a_feat_line.PropertyDistance.UpperTol = (child as DMISTolDistanceB).up_tol.val;
                }
            }
        }
        #endregion

    }


    /// <summary>
    /// DMISLineProbed.  Probing for a line.
    /// </summary>
    [ComVisible(false)]
    public class DMISLineProbed : DMISLine
    {
        #region - IDMIS Interface -
        /// <summary>
        /// Unbounded probed line from a point, a positive direction and a plane normal, all given
        /// by the caller. end_point is left unset because an unbounded line never writes it.
        /// </summary>
        public DMISLineProbed(
                    DMISDocument a_document,
                    string a_label,
                    dmisCoordinateSystem a_coord_system,
                    Point3D a_point_on_line,
                    Vector3D a_positive_direction,
                    Vector3D a_plane_normal)
            : base(a_label, "")
        {
            boundary_type = dmisBoundaryType.UNBOUNDED;
            point_on_line = new DMISPoint3D(this, a_point_on_line, a_coord_system);
            direction = new DMISUnitVector3D(this, a_positive_direction);

            plane_normal = new DMISUnitVector3D(this, a_plane_normal);

            // Probe compensation vector
            Vector3D tempVec = direction.vec * plane_normal.vec;
            probe_compensation_vector = new DMISUnitVector3D(this, tempVec);
        }


        /// <summary>
        /// Bounded probed line between two points. Its direction is the vector from point1 to
        /// point2, so (0,0,0) and (10,0,0) give (10,0,0), which is passed to DMISUnitVector3D.
        /// </summary>
        public DMISLineProbed(
                        DMISDocument a_document,
                        string a_label,
                        dmisCoordinateSystem a_coord_system,
                        Point3D a_point1,
                        Point3D a_point2,
                        Vector3D a_plane_normal)
                : base(a_label, "")
        {
            this.boundary_type = dmisBoundaryType.BOUNDED;
            this.point_on_line = new DMISPoint3D(this, a_point1, a_coord_system);
            this.end_point = new DMISPoint3D(this, a_point2, a_coord_system);
            this.plane_normal = new DMISUnitVector3D(this, a_plane_normal);

            Vector3D tempVecDir = new Vector3D(a_point1, a_point2);
			this.direction = new DMISUnitVector3D(this, tempVecDir);

            // Probe compensation vector
            Vector3D tempVec = this.direction.vec * this.plane_normal.vec;
			this.probe_compensation_vector = new DMISUnitVector3D(this, tempVec);
		}
        #endregion

        #region - Read from XML constructor -
        /// <summary>
        /// Reads a probed line. When a NominalEntityLine child is present, the point (with its own
        /// coordinate system) and the direction come from it. Otherwise they come from parameter 2
        /// and property 0 by position. Either way the line is unbounded and its plane normal comes
        /// from the plane in link 0.
        /// </summary>
        public DMISLineProbed(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            XmlNode predefined_geom = a_context.xml_node.SelectSingleNode("NominalEntityLine");
            boundary_type = dmisBoundaryType.UNBOUNDED;

            if (predefined_geom != null)
            {
                // Point
                ParserGeometricPoint pPoint = new ParserGeometricPoint(predefined_geom.SelectSingleNode("PointOnLine"));
                point_on_line = new DMISPoint3D(this, pPoint.value, pPoint.coordinate_system);
                
                // Direction
                ParserGeometricVector dir_ = new ParserGeometricVector(predefined_geom.SelectSingleNode("DirectionVector"));
                direction = new DMISUnitVector3D(this, dir_.value);
            }
            else
            {
                // Theo point for RapidScan
                ParserParameter3D pPoint = new ParserParameter3D(a_context.parameters.ChildNodes[2]);
                point_on_line = new DMISPoint3D(this, pPoint.value);

                // Direction
                ParserProperty3D dir_ = new ParserProperty3D(a_context.properties.ChildNodes[0]);
                direction = new DMISUnitVector3D(this, dir_.value);
            }

            // Link
            ParserLinkSimple pls = new ParserLinkSimple(a_context.links.ChildNodes[0]);

            // If the linked feature is not a DMISPlane, plane is null and reading its normal
            // throws. When it is a plane, plane_normal shares that plane's normal object.
            DMISPlane plane = a_context.get_feature_by_id(pls.LinkedFeatureID, pls.LinkedFeatureName) as DMISPlane;
            linked_features.Add(pls.LinkedFeatureID);
            plane_normal = plane.normal;

            // Common
            ParserElementWithID feature_element = new ParserElementWithID(a_context.features.ChildNodes[0]);
            // Registers this line under the first features child's ID before the child nodes are
            // built.
            a_context.add_feature_id(feature_element.ItemID, this);

            // comp  Vector
            Vector3D tempVec = this.direction.vec * this.plane_normal.vec;
            probe_compensation_vector = new DMISUnitVector3D(this, tempVec);

            // Get Tolerances
            ParserPropertyTolerance straightness_par = new ParserPropertyTolerance(a_context.properties.ChildNodes[2]);
            // Straightness comes from property 2, and only its maximum value is used.
            tol_strght_node = new DMISTolStraightness(a_context.document, this, a_name, straightness_par.ItemID, straightness_par.max_value, straightness_par.is_for_output);
            sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
            sensor_select_node = new DMISSensorDefinitionSelect(a_context);
            fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.LINE);
            results_node = new DMISResults(a_context, label(dmisDefinitionType.ACTUAL), "LINE");
            // As for the general surface, the recall node must exist first because the measure
            // takes its probe radius.
            measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), points_minimum,
                sensor_recall_node.radius, label_name);
            output_node = new DMISOutput(label_actual, tol_strght_node);

            // List adding for scan nodes from measure node
            scan_node = new List<DMISScan>();
            // Non-null scans are copied out of the measure so they can be exported ahead of the
            // other nodes.
            if (measure_node != null)
            {
                List<DMISScan> list_of_scans = measure_node.scan_list;
                for (int i = 0; i < list_of_scans.Count; i++)
                {
                    if (list_of_scans[i] != null)
                    {
                        scan_node.Add(list_of_scans[i]);
                    }
                }
            }

            // get_measure searches this.children, so a point measure is found only when a
            // DMISMeasure is among them.
            DMISMeasure measure = get_measure;

            DMISPointMeasure pointMeas = null;

            if (measure != null)
            {
                foreach (DMISNode node in measure.children)
                {
                    if (node is DMISPointMeasure)
                    {
                        pointMeas = node as DMISPointMeasure;
                        break;
                    }
                }
            }

            // Only the first DMISPointMeasure is checked. For example, tempVec (0,1,0) and a
            // measured surface normal (0,-1,0) give a dot product of -1, so the vector becomes
            // (0,-1,0); a dot product of exactly zero leaves it as it is.
            if (pointMeas != null)
            {
				// When the measured normal opposes tempVec, the sign is flipped and
				// probe_compensation_vector is rebuilt from the flipped vector.
				if (Vector3D.dot_product(pointMeas.surface_normal.vec, tempVec) < 0.0)
				{
                    tempVec.invert();
                    probe_compensation_vector = new DMISUnitVector3D(this, tempVec);
				}
			}
            
        }

		#endregion

		#region - IDMISFeature Interaface -

        #region - IDMIS Structure -
        private List<DMISScan> scan_node { get; set; }
        private DMISTolStraightness tol_strght_node { get; set; }
        private DMISSensorDefinitionRecall sensor_recall_node { get; set; }
        private DMISSensorDefinitionSelect sensor_select_node { get; set; }
        private DMISFittingAlgorithm fitting_node { get; set; }
        private DMISMeasure measure_node { get; set; }
        private DMISOutput output_node { get; set; }
        private DMISResults results_node { get; set; }
        /// <summary>
        /// DMIS_IN order is scans, straightness, sensor recall and select, fitting, measure,
        /// output. DMIS_OUT order is scans, straightness, results, output. Unlike the general
        /// surface, scans come first here. Other program types yield an empty list.
        /// </summary>
        public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
        {
            switch (dms_type)
            {
                case dmisProgramType.DMIS_IN:
                    List<IDMISExportable> list_in = new List<IDMISExportable>();
                    // Null when the line was built by a non-XML constructor, which sets none of
                    // these nodes.
                    if (scan_node != null)
                    {
                        foreach (DMISScan temp in scan_node)
                        {
                            list_in.Add(temp);
                        }
                    }
                    list_in.Add(tol_strght_node);
                    list_in.Add(sensor_recall_node);
                    list_in.Add(sensor_select_node);
                    list_in.Add(fitting_node);
                    list_in.Add(measure_node);
                    list_in.Add(output_node);
                    return list_in;
                case dmisProgramType.DMIS_OUT:
                    List<IDMISExportable> list_out = new List<IDMISExportable>();
                    if (scan_node != null)
                    {
                        foreach (DMISScan temp in scan_node)
                        {
                            list_out.Add(temp);
                        }
                    }
                    list_out.Add(tol_strght_node);
                    list_out.Add(results_node);
                    list_out.Add(output_node);
                    return list_out;
                default:
                    return new List<IDMISExportable>();
            }
        }
        #endregion

        /// <summary>
        /// Only a straightness tolerance is accepted.
        /// </summary>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return (a_tolerance is DMISTolStraightness);
        }

        /// <summary>
        /// Creates a probed-line item and copies onto it the centroid, the direction (plus the
        /// length when bounded), a reference plane and the straightness limit. It then stores the
        /// item's ID and attaches the probe path.
        /// </summary>
        public override bool vivify(
            global::PowerINSPECT.IPIDocument a_doc,
            global::PowerINSPECT.ISequenceGroup a_sequence_group,
            global::PowerINSPECT.ISequenceItems a_sequence_items)
        {

            global::PowerINSPECT.ILine_ProbedItem feat_line =
                this.vivify_seq_item_common<global::PowerINSPECT.ILine_ProbedItem>
                (global::PowerINSPECT.PWI_GeometricItemType.PWI_GIT_PROBED_LINE,
                a_doc, a_sequence_group, a_sequence_items);
            if (feat_line == null)
            {
                return false;
            }

            // Point on line
            feat_line.ParameterCentroid.SetCoordinates(
                this.point_on_line.point.a, this.point_on_line.point.b, this.point_on_line.point.c);

            // Length and direction
            switch (boundary_type)
            {
                // With start (0,0,0) and end (30,40,0), the length 50 becomes the length parameter
                // and the normalized (0.6,0.8,0) becomes the direction nominal.
                case dmisBoundaryType.BOUNDED:
                    {
                        // Using features
                        Vector3D vec_dir = new Vector3D(this.point_on_line.point, this.end_point.point);
                        feat_line.ParameterLength.Value = vec_dir.length;
                        vec_dir.normalize();
                        feat_line.PropertyDirection.SetNominals(vec_dir.a, vec_dir.b, vec_dir.c);
                    }
                    break;

                // An unbounded line sets no length; only the direction nominal is written.
                case dmisBoundaryType.UNBOUNDED:
                    feat_line.PropertyDirection.SetNominals(this.direction.vec.a, this.direction.vec.b, this.direction.vec.c);
                    break;
            }

            // Probe Comp Vector
            Vector3D vecProbeComp = new Vector3D(feat_line.PropertyDirection) * this.plane_normal.vec ;
            // The vector passed here is built from the item's direction property as just set,
            // combined with plane_normal. The helper's result, looked up with point_on_line, this
            // vector and the three-point method, becomes the reference plane.
            feat_line.ReferencePlane.Feature = PIGeometryHelper.find_compatible_plane_for_planar_feature(
                feat_line.Document, a_sequence_group, this.point_on_line.point,
                vecProbeComp, global::PowerINSPECT.FINDPLANE_METHOD.FINDPLANE_METHOD_3PT);

            // With several straightness children, the last one's zone sets the linearity maximum.
            foreach (IDMISExportable child in this.children)
            {
                if (child is DMISTolStraightness)
                {
                    DMISTolStraightness tol_strght = child as DMISTolStraightness;
                    feat_line.PropertyLinearity.MaxValue = tol_strght.tol_zone.val;
                }
            }

            m_pi_unique_id = feat_line.UniqueID;

            vivify_probepath(feat_line);
            feat_line.Refresh();
            return true;
        }

        /// <summary>
        /// Unlike the general surface, the touch point type is not changed here. After the path is
        /// attached, the scan path is regenerated unless the item type is
        /// PWI_ENT_ConsLineProbedPnts.
        /// </summary>
        protected override void vivify_probepath(global::PowerINSPECT.ISequenceItem sequence_item)
        {
            PROBEPATHLIB.IProbePath probepath = create_probepath(sequence_item);
            if (probepath != null)
            {
                sequence_item.CopyAndAttachProbePath(probepath);

                if (sequence_item.ItemType != global::PowerINSPECT.PWI_EntityItemType.PWI_ENT_ConsLineProbedPnts)
                {
                    regenerate_scan_path(sequence_item);
                }
            }
        }

		#endregion
	}
}
