/*
 * Defines the family of DMIS plane elements: theoretical, probed and constructed planes such as
 * bisector, parallel through a point, point-plus-vector and offset points. The abstract base holds
 * the origin and exposes origin and normal through IPlaneReducible, so other constructions can
 * consume any plane the same way. Constructed planes are created either from a PIXML creation
 * context, which parses properties and resolves links to earlier features, or from a nominal plane
 * plus reducible reference features. Both paths store the construction as a child element. vivify
 * then recreates the matching PowerINSPECT sequence item from those children, restoring references
 * and tolerances and recording the item's unique ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Windows.Forms;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PowerINSPECT;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;
using pwiCOMGeometry;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Base class for elements Plane_* - element in DMIS code for planes.
    /// </summary>
    [ComVisible(false)]
    public abstract class DMISPlane : DMISFeaturePlanar, IPlaneReducible
    {
        // constants
        private static DMISString m_dstrDMISName = new DMISString("PLANE", DMISString.DMIS_STR_TYPE.MINOR_WORD);
        // members
        private DMISPoint3D m_origin = null;

        /// <summary>
        /// Constructor
        /// </summary>
        protected DMISPlane(string a_name, string a_id)
                            : base(a_name, a_id, dmisMaterialSide.UNDEFINED)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected DMISPlane(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            //  Compatibility to PIXML 1.0 version

            //////////////////////////////////////////////////////////////////////////
            //// Data attribute NominalEntityPlane of element <NominalEntity>.
            XmlNode nominal_entity_plane_node = a_context.xml_node.SelectSingleNode("NominalEntityPlane");

            // May not be present because of compatibility to PIXML 1.0.0.
            if (nominal_entity_plane_node != null)
            {
                // The origin keeps the coordinate system given in the XML, while the normal is
                // stored as a unit vector owned by this plane.
                ParserGeometricPoint origin = new ParserGeometricPoint(nominal_entity_plane_node.SelectSingleNode("OriginPoint"));
                this.origin = new DMISPoint3D(this, origin.value, origin.coordinate_system);

                ParserGeometricVector normal = new ParserGeometricVector(nominal_entity_plane_node.SelectSingleNode("NormalVector"));
                this.normal = new DMISUnitVector3D(this, normal.value);
            }
            //////////////////////////////////////////////////////////////////////////

            ParserElementWithID features_id = new ParserElementWithID(a_context.xml_node.SelectSingleNode("Features").ChildNodes[0]);
            // A Features element must exist, or the chained ChildNodes access throws. Its first
            // child's ID is registered in the context for this plane, after subclasses' base
            // construction but before their own constructor bodies run.
            a_context.add_feature_id(features_id.ItemID, this);
        }

        /// <summary>
        /// Export order is the PLANE minor word, then origin, then normal; a null origin or normal
        /// still occupies its slot in the list.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> attribs = new List<IDMISExportable> { m_dstrDMISName, origin, normal };
                return attribs;
            }
        }

        /// <summary>
        /// The minimum point count for measuring a plane comes from a shared constant, and the
        /// probed plane passes it into its measure node.
        /// </summary>
        public override int points_minimum
        {
            get
            {
                return DMISConst.lPointsMinimumPlane;
            }
        }

        public override DMISString feature_dmis_name
        {
            get
            {
                return m_dstrDMISName;
            }
        }

        /// <summary>
        /// Subclasses overwrite this freely, and some assign another feature's point object
        /// directly.
        /// </summary>
        public DMISPoint3D origin
        {
            get
            {
                return m_origin;
            }
            set
            {
                m_origin = value;
            }
        }

        /// <summary>
        /// Interface IReducible
        /// </summary>
        public DMISUnitVector3D plane_normal_reduced
        {
            // This returns the plane's own normal object, so consumers see later changes to it.
            get
            {
                return this.normal;
            }
        }

        /// <summary>
        /// Interface IReducible
        /// </summary>
        public DMISPoint3D plane_origin_reduced
        {
           // This returns the origin as stored, which may still be null for subclasses that never
           // set it.
           get
           {
               return this.origin;
           }
        }
    }

    /// <summary>
    /// Element Plane_Theo.
    /// </summary>
    [ComVisible(false)]
    public sealed class DMISPlaneTheo : DMISPlane
    {
        /// <summary>
        /// Origin and normal objects are taken as given, and this is the only plane type here that
        /// sets the document property.
        /// </summary>
        public DMISPlaneTheo(DMISDocument a_document, string a_plane_name, DMISPoint3D a_origin, DMISUnitVector3D a_normal)
            :base(a_plane_name, "")
        {
            this.document = a_document;
            this.origin = a_origin;
            this.normal = a_normal;
        }

        /// <summary>
        ///  Tests the compatibility with specified tolerance.
        /// </summary>
        /// <returns>
        /// Zero (false) for all Tolerance Types, because there is no Tolerance 
        /// element child so far.
        /// </returns>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            // A theoretical plane accepts no tolerance type.
            return false;
        }
    }

    /// <summary>
    /// Element Plane_Probed.
    /// </summary>
    [ComVisible(false)]
    public sealed class DMISPlaneProbed : DMISPlane
    {
        /// <summary>
        /// Auxiliary constructor - for XSLT transformed files.
        /// </summary>
        public DMISPlaneProbed(DMISDocument a_document, string a_label, dmisDefinitionType a_definition_type,
                               dmisCoordinateSystem a_coord_system, Point3D a_point, Vector3D a_normal) :
            base(a_label, "")
        {
            // The document and definition type parameters play no part in building the plane; only
            // label, point, coordinate system and normal do.
            this.origin = new DMISPoint3D(this, a_point, a_coord_system);
            this.normal = new DMISUnitVector3D(this, a_normal);
        }

        /// <summary>
        /// Positions matter: the origin is the second parameter node, the normal the first property
        /// and the flatness tolerance the second property.
        /// </summary>
        public DMISPlaneProbed(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            // ----------------------------------------------------------------------
            //  Nominal attributes

            ParserParameter3D point = new ParserParameter3D(a_context.parameters.ChildNodes[1]);
            this.origin = new DMISPoint3D(this, point.value, point.coordinate_system);

            ParserProperty3D normal = new ParserProperty3D(a_context.properties.ChildNodes[0]);
            this.normal = new DMISUnitVector3D(this, normal.value);

            ParserPropertyTolerance flatness = new ParserPropertyTolerance(a_context.properties.ChildNodes[1]);
            // The flatness tolerance is created with the plane's name, the tolerance item ID, its
            // maximum value and its output flag.
            this.tol_flatness_node = new DMISTolFlatness(a_context.document, this, a_name, flatness.ItemID,
                                                          flatness.max_value, flatness.is_for_output);

            // ----------- Measurement sequence ---------------------------
              this.sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
              // Construction order matters here. The measure node reads the radius from the sensor
              // recall node created just above, and the output node needs the flatness tolerance
              // built earlier.
              this.sensor_select_node = new DMISSensorDefinitionSelect(a_context);
              this.fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.PLANE);
              this.results_node = new DMISResults(a_context, this.label(dmisDefinitionType.ACTUAL), "PLANE");
              this.measure_node = new DMISMeasure(this, a_context, this.feature_dmis_name, this.label(), this.points_minimum, this.sensor_recall_node.radius);

            this.output_node = new DMISOutput(this.label_actual, this.tol_flatness_node);
        }

        /// <summary>
        /// These auto-properties stay null when the auxiliary constructor is used, since only the
        /// XML constructor assigns them.
        /// </summary>
        private DMISTolFlatness tol_flatness_node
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
        /// Chooses which child elements are written for each program type. Input programs get
        /// tolerance, sensor, fitting, measure and output nodes; output programs get tolerance,
        /// results and output nodes; any other type yields an empty list.
        /// </summary>
        public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
        {
            switch (dms_type)
            {
                case dmisProgramType.DMIS_IN:
                    return new List<IDMISExportable>
                           {
                              this.tol_flatness_node,
                              this.sensor_recall_node, this.sensor_select_node,
                              this.fitting_node, this.measure_node, this.output_node
                           };
                case dmisProgramType.DMIS_OUT:
                    return new List<IDMISExportable>
                           {
                              this.tol_flatness_node, 
                              this.results_node, this.output_node
                           };

                default:
                    return new List<IDMISExportable>();
            }
        }

        /// <summary>
        /// Recreates feature in PowerINSPECT.
        /// </summary>
        public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            IPlane_ProbedItem feat_plane = this.vivify_seq_item_common<IPlane_ProbedItem>(PWI_GeometricItemType.pwiPlane_Probed,
                                                                                          a_doc,
                                                                                          a_sequence_group,
                                                                                          a_sequence_items);
            if (feat_plane == null)
            {
                return false;
            }

            // Normal Vector
            feat_plane.PropertyNormalVector.CoordinateType.CoordType = geomVector3DCoordinateType.pwi3DCoordinateTypeCartesian;

            // Origin
            feat_plane.ParameterPoint.SetCoordinates(this.origin.point.a, this.origin.point.b, this.origin.point.c);
            // Nominal Orientation
            feat_plane.PropertyNormalVector.SetNominals(this.normal.vec.a, this.normal.vec.b, this.normal.vec.c);

            // There is no break, so if several flatness tolerances are children, the last one's
            // zone value wins as the planarity maximum.
            foreach (IDMISExportable child in this.children)
            {
                bool is_tol_flatness = child is DMISTolFlatness;

                if (is_tol_flatness == true)
                {
                    feat_plane.PropertyPlanarity.MaxValue = (child as DMISTolFlatness).tol_zone.val;
                }
            }

            // The unique ID is recorded before the probe path is vivified and the item refreshed.
            m_pi_unique_id = feat_plane.UniqueID;

            this.vivify_probepath(feat_plane);

            feat_plane.Refresh();
            return true;
        }

        /// <summary>
        ///  Tests the compatibility with specified tolerance.
        /// </summary>
        /// <returns>
        ///     True if and only if the specified tolerance element is a
        ///     flatness tolerance.
        /// </returns>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            // Only flatness tolerances are accepted for a probed plane.
            return a_tolerance is DMISTolFlatness;
        }
    }

    /// <summary>
    /// Element Plane_Biseector.
    /// </summary>
    [ComVisible(false)]
    public sealed class DMISPlaneBissector : DMISPlane
    {
        public DMISPlaneBissector(XMLCreationContext a_context, string a_plane_name, string a_plane_id)
            :base(a_context, a_plane_name, a_plane_id)
        {
            // The normal is read from the first property and overwrites any normal the base set
            // from NominalEntityPlane.
            ParserProperty3D normal = new ParserProperty3D(a_context.properties.ChildNodes[0]);
            this.normal = new DMISUnitVector3D(this, normal.value);

            XmlNode link_node = a_context.xml_node.SelectSingleNode("Links");

            ParserLinkSimple link1 = new ParserLinkSimple(link_node.ChildNodes[0]);
            // The as-casts give null rather than throwing when a link is not a plane, and that
            // null is passed into the construction child.
            DMISPlane plane1 = a_context.get_feature_by_id(link1.LinkedFeatureID, link1.LinkedFeatureName) as DMISPlane;

            ParserLinkSimple link2 = new ParserLinkSimple(link_node.ChildNodes[1]);
            DMISPlane plane2 = a_context.get_feature_by_id(link2.LinkedFeatureID, link2.LinkedFeatureName) as DMISPlane;

            // The construction child comes before the output child, so child order follows
            // insertion.
            DMISConstPlaneMiddle construct_plane_middle = new DMISConstPlaneMiddle(this, plane1, plane2);
            this.add_child(construct_plane_middle);

            DMISOutput output = new DMISOutput(this.label_actual);
            this.add_child(output);
        }

        /// <summary>
        /// The null check runs inside the base-constructor argument, so a null nominal plane fails
        /// before any base initialisation happens.
        /// </summary>
        public DMISPlaneBissector(DMISDocument a_document, DMISPlane a_nominal_plane,
                                  IPlaneReducible a_plane1, IPlaneReducible a_plane2)
            :base(Validator.not_null<DMISPlane>(a_nominal_plane).label_name, "")
        {
            // New point and vector objects parented to this plane are built from the nominal's
            // values, and the output child is added as in the XML path.
            this.origin = new DMISPoint3D(this, a_nominal_plane.origin.point);
            this.normal = new DMISUnitVector3D(this, a_nominal_plane.normal.vec);

            DMISConstPlaneMiddle construct_plane_middle = new DMISConstPlaneMiddle(this, a_plane1, a_plane2);
            this.add_child(construct_plane_middle);

            DMISOutput output = new DMISOutput(this.label_actual);
            this.add_child(output);
        }

        /// <summary>
        ///  Tests the compatibility with specified tolerance.
        /// </summary>
        /// <returns>
        /// Zero (false) - there is no tolerance element child in this element.
        /// </returns>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return false;
        }

        /// <summary>
        /// Recreates feature in PowerINSPECT.
        /// </summary>
        public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            IPlane_BissectorItem feat_plane = this.vivify_seq_item_common<IPlane_BissectorItem>(PWI_GeometricItemType.pwiPlane_Bisector,
                                                                                               a_doc,
                                                                                               a_sequence_group,
                                                                                               a_sequence_items);
            if (feat_plane == null)
            {
                return false;
            }

            // References are restored from the first midplane construction child only, with
            // ref_plane1 mapped to ReferencePlane1 and ref_plane2 to ReferencePlane2.
            foreach (IDMISExportable child in this.children)
            {
                bool is_const_plane = child is DMISConstPlaneMiddle;
                if (is_const_plane == true)
                {
                    IPlaneReducible ref1 = (child as DMISConstPlaneMiddle).ref_plane1;
                    IPlaneReducible ref2 = (child as DMISConstPlaneMiddle).ref_plane2;

                    this.try_restore_ref_feature(a_doc, ref1, PWI_FeatureType.ePlane, feat_plane.ReferencePlane1);
                    this.try_restore_ref_feature(a_doc, ref2, PWI_FeatureType.ePlane, feat_plane.ReferencePlane2);
                    break;
                }
            }

            m_pi_unique_id = feat_plane.UniqueID;
            feat_plane.Refresh();
            return true;
        }
    }

    /// <summary>
    /// Element Plane_ParallelThroughRefPoint.
    /// </summary>
    [ComVisible(false)]
    public sealed class DMISPlaneParallelThroughRefPoint : DMISPlane
    {
        public DMISPlaneParallelThroughRefPoint(XMLCreationContext a_context, string a_plane_name, string a_plane_id)
            :base(a_context, a_plane_name, a_plane_id)
        {
            XmlNode link_node = a_context.xml_node.SelectSingleNode("Links");

            ParserLinkSimple link1 = new ParserLinkSimple(link_node.ChildNodes[0]);
            DMISPlane plane = a_context.get_feature_by_id(link1.LinkedFeatureID, link1.LinkedFeatureName) as DMISPlane;
            // The normal is the reference plane's own normal object, shared rather than rebuilt.
            this.normal = plane.normal;

            ParserLinkSimple link2 = new ParserLinkSimple(link_node.ChildNodes[1]);
            // The origin is the second linked feature itself, so it must resolve to a DMISPoint3D;
            // otherwise origin becomes null.
            this.origin = a_context.get_feature_by_id(link2.LinkedFeatureID, link2.LinkedFeatureName) as DMISPoint3D;

            DMISConstPlaneParallerThroughRefPoint const_plane_parallel = new DMISConstPlaneParallerThroughRefPoint(this, plane, this.origin);
            this.add_child(const_plane_parallel);

            // The distance is the second property, and only its magnitude is stored. For example,
            // -5.0 is kept as 5.0, and vivify_tolerances later reapplies a sign from the geometry.
            ParserProperty1D distance = new ParserProperty1D(a_context.xml_node.SelectSingleNode("Properties").ChildNodes[1]);
            DMISTolDistanceB distance_tol = new DMISTolDistanceB(a_context.document, this, a_plane_name,
                                                                  distance.ItemID,
                                                                  Math.Abs(distance.value),
                                                                  distance.tolerance_lower,
                                                                  distance.tolerance_upper,
                                                                  distance.is_for_output);
            this.add_child(distance_tol);

            // The output child names both this plane and the reference plane and carries the
            // distance tolerance.
            DMISOutput output = new DMISOutput(this.label_actual, plane.label_actual, distance_tol);
            this.add_child(output);
        }

        /// <summary>
        /// This path adds only the construction child, with no distance tolerance and no output
        /// child.
        /// </summary>
        public DMISPlaneParallelThroughRefPoint(DMISDocument a_document, DMISPlane a_nominal,
                                                IPlaneReducible a_ref_plane, IPointReducible a_ref_point) :
            base(Validator.not_null<DMISPlane>(a_nominal).label_name, "")
        {
            Validator.precondition(a_document, a_nominal, a_ref_plane, a_ref_point);

            // The nominal's normal and origin point are rebuilt as new objects parented to this
            // plane.
            this.normal = new DMISUnitVector3D(this, a_nominal.normal);
            this.origin = new DMISPoint3D(this, a_nominal.origin.point);

            DMISConstPlaneParallerThroughRefPoint const_plane_parallel = new DMISConstPlaneParallerThroughRefPoint(this, a_ref_plane, a_ref_point);
            this.add_child(const_plane_parallel);
        }

        /// <summary>
        /// Recreates feature in PowerINSPECT.
        /// </summary>
        public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            IPlane_ParallelThroughRefPointItem feat_plane = this.vivify_seq_item_common<IPlane_ParallelThroughRefPointItem>(PWI_GeometricItemType.pwiPlane_ParallelThroughRefPoint,
                                                                                                                           a_doc,
                                                                                                                           a_sequence_group,
                                                                                                                           a_sequence_items);
            if (feat_plane == null)
            {
                return false;
            }

            foreach (IDMISExportable child in this.children)
            {
                bool is_const_plane = child is DMISConstPlaneParallerThroughRefPoint;
                if (is_const_plane == true)
                {
                    IPlaneReducible ref_plane = (child as DMISConstPlaneParallerThroughRefPoint).ref_plane;
                    IPointReducible ref_point = (child as DMISConstPlaneParallerThroughRefPoint).ref_point;

                    this.try_restore_ref_feature(a_doc, ref_plane, PWI_FeatureType.ePlane, feat_plane.ReferencePlane);
                    this.try_restore_ref_feature(a_doc, ref_point, PWI_FeatureType.ePoint, feat_plane.ReferencePoint);
                    // Tolerances are written only when a construction child is found, because they
                    // need its reference plane and point to compute the sign.
                    this.vivify_tolerances(ref_plane, ref_point, feat_plane);
                    break;
                }
            }

            m_pi_unique_id = feat_plane.UniqueID;
            feat_plane.Refresh();
            return true;
        }

        /// <summary>
        /// For each distance tolerance child, the nominal written is the stored magnitude times the
        /// reference plane's space_orientation of the reference point. For example, with a stored
        /// 5.0 and a return of -1, Nominal becomes -5.0. The lower and upper tolerances are copied
        /// unchanged.
        /// </summary>
        private void vivify_tolerances(IPlaneReducible a_plane, IPointReducible a_point, IPlane_ParallelThroughRefPointItem a_feat_plane)
        {
            foreach(IDMISExportable child in this.children)
            {
                if (child is DMISTolDistanceB)
                {
                    // The plane is built from the reference plane's reduced origin and normal, so
                    // any IPlaneReducible works here.
                    Plane3D plane = new Plane3D(a_plane.plane_origin_reduced.point, a_plane.plane_normal_reduced.vec);
                    double sign = plane.space_orientation(a_point.point_reduced.point);

                    a_feat_plane.PropertyDistance.Nominal = (child as DMISTolDistanceB).nominal.val * sign;
                    a_feat_plane.PropertyDistance.LowerTol = (child as DMISTolDistanceB).lo_tol.val;
                    a_feat_plane.PropertyDistance.UpperTol = (child as DMISTolDistanceB).up_tol.val;
                }
            }
        }

        /// <summary>
        ///  Tests the compatibility with specified tolerance.
        /// </summary>
        /// <returns>
        ///     True if, and only if, the specified tolerance element is a
        ///     distance tolerance.
        /// </returns>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            // Only DMISTolDistanceB tolerances are accepted.
            return a_tolerance is DMISTolDistanceB;
        }
    }

    /// <summary>
    /// Element Plane_PointVector.
    /// </summary>
    [ComVisible(false)]
    public sealed class DMISPlanePointVector : DMISPlane
    {
        public DMISPlanePointVector(XMLCreationContext a_context, string a_plane_name, string a_plane_id)
            : base(a_context, a_plane_name, a_plane_id)
        {
            XmlNode link_node = a_context.xml_node.SelectSingleNode("Links");

            ParserLinkSimple link1 = new ParserLinkSimple(link_node.ChildNodes[0]);
            // The first link must resolve to a DMISPoint3D, which becomes the origin object
            // directly.
            this.origin = a_context.get_feature_by_id(link1.LinkedFeatureID, link1.LinkedFeatureName) as DMISPoint3D;

            ParserLinkSimple link2 = new ParserLinkSimple(link_node.ChildNodes[1]);
            // The second link's feature is reduced to a unit vector by DOMHelpers, whatever its
            // concrete type.
            this.normal = DOMHelpers.ReduceToDMISUnitVector3D(a_context.get_feature_by_id(link2.LinkedFeatureID, link2.LinkedFeatureName));

            // The construction child is added only when the vector's parent is a line and the
            // origin's parent is a point. Otherwise only the output child is added, and vivify
            // finds no references to restore.
            if (this.normal.parent is ILineReducible && this.origin.parent is IPointReducible)
            {
                DMISConstPlanePointVector const_plane_point_vector = new DMISConstPlanePointVector(this, this.normal.parent as ILineReducible,
                                                                                                        this.origin.parent as IPointReducible);
                this.add_child(const_plane_point_vector);
            }
            DMISOutput output = new DMISOutput(this.label_actual);
            this.add_child(output);
        }

        public DMISPlanePointVector(DMISDocument a_document, DMISPlane a_nominal,
                                    ILineReducible a_line, IPointReducible a_point) :
            base(Validator.not_null<DMISPlane>(a_nominal).label_name, "")
        {
            Validator.precondition(a_document, a_nominal, a_line, a_point);

            // This constructor assigns the nominal's own origin and normal objects instead of
            // building new ones.
            this.origin = a_nominal.origin;
            this.normal = a_nominal.normal;

            DMISConstPlanePointVector const_plane_point_vector = new DMISConstPlanePointVector(this, a_line, a_point);
            this.add_child(const_plane_point_vector);
        }

        /// <summary>
        ///  Tests the compatibility with specified tolerance.
        /// </summary>
        /// <returns>
        /// Zero (false) for all Tolerance Types, because there is no Tolerance 
        /// element child so far.
        /// </returns>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return false;
        }

        /// <summary>
        /// Recreates feature in PowerINSPECT.
        /// </summary>
        public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            IPlane_PointVectorItem feat_plane = this.vivify_seq_item_common<IPlane_PointVectorItem>(PWI_GeometricItemType.pwiPlane_PointVector,
                                                                                                   a_doc,
                                                                                                   a_sequence_group,
                                                                                                   a_sequence_items);
            if (feat_plane == null)
            {
                return false;
            }

            foreach (IDMISExportable child in this.children)
            {
                bool is_const_plane = child is DMISConstPlanePointVector;
                if (is_const_plane == true)
                {
                    ILineReducible ref_line = (child as DMISConstPlanePointVector).ref_line;
                    IPointReducible ref_point = (child as DMISConstPlanePointVector).ref_point;

                    // The line reference fills ReferenceVector with the eLine feature type, and
                    // the point fills ReferencePoint.
                    this.try_restore_ref_feature(a_doc, ref_line, PWI_FeatureType.eLine, feat_plane.ReferenceVector);
                    this.try_restore_ref_feature(a_doc, ref_point, PWI_FeatureType.ePoint, feat_plane.ReferencePoint);
                    break;
                }
            }

            m_pi_unique_id = feat_plane.UniqueID;
            feat_plane.Refresh();
            return true;
        }
    }

    /// <summary>
    /// Element Plane_OffsetPoints.
    /// </summary>
    [ComVisible(false)]
    public sealed class DMISPlaneOffsetPoints : DMISPlane
    {
        /// <summary>
        /// Only the normal (first property) and an output child are set here; no links or
        /// construction child are read.
        /// </summary>
        public DMISPlaneOffsetPoints(XMLCreationContext a_context, string a_plane_name, string a_plane_id)
            :base(a_context, a_plane_name, a_plane_id)
        {
            ParserProperty3D normal = new ParserProperty3D(a_context.xml_node.SelectSingleNode("Properties").ChildNodes[0]);
            this.normal = new DMISUnitVector3D(this, normal.value);

            DMISOutput output = new DMISOutput(this.label_actual);
            this.add_child(output);
        }
    }
}
