/*
 * Defines the sphere feature in two parts. An abstract base holds the centre, the diameter and the
 * optional orientation and latitude that make up its DMIS attributes. A sealed probed sphere is
 * built either from geometry or from a PowerINSPECT XML node. The XML path reads the diameter and
 * centre, registers the centre and the sphere in the creation context, and builds diameter and
 * per-coordinate centre tolerances plus sensor, fitting, measure, results and output children.
 * children_filtered chooses which children go into a DMIS input or output program, and vivify
 * copies the geometry and tolerances onto a PowerINSPECT sphere item.
 */
using System.Collections.Generic;
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	using PIXML;
	using Common;

	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class DMISSphere : DMISFeatureSideMeasurable, IPointReducible, IDMISNodeLabeled, IPIRecreatable
	{
        protected DMISSphere(string a_name, string a_id, dmisMaterialSide a_material_side)
            : base(a_name, a_id, a_material_side)
        {
        }


        protected DMISSphere(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
        }

        /// <summary>
        /// Minimum point count for measuring a sphere, passed to the measure node when the probed
        /// sphere is read from XML.
        /// </summary>
        public override int points_minimum { get { return DMISConst.lPointsMinimumSphere; } }


        /// <summary>
        /// Every sphere returns the same static keyword instance, written as a minor word.
        /// </summary>
        public override DMISString feature_dmis_name
        {
            get
            {
                return m_dstrDMISName;
            }
        }

        /// <summary>
        /// Only bilateral position and diameter tolerances can be attached to a sphere; any other
        /// tolerance type returns false.
        /// </summary>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return (a_tolerance is DMISTolPosBilateral) || (a_tolerance is DMISTolDiameter);
        }

        //--------------
        //LOCAL DATA
        //--------------
        private static DMISString m_dstrDMISName = new DMISString("SPHERE", DMISString.DMIS_STR_TYPE.MINOR_WORD);

        
        /// <summary>
        /// Keyword, material side, centre and diameter are always written, and orientation and
        /// latitude follow only when set. The XML constructor never sets those two, so spheres read
        /// from XML emit just the first four attributes.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get 
            {
                List<IDMISExportable> atr = new List<IDMISExportable>();
                atr.Add(feature_dmis_name);
                atr.Add(material_side);
                atr.Add(center);
                atr.Add(diameter);

                if (orientation != null) atr.Add(orientation);
                if (latitude != null) atr.Add(latitude);
                return atr; 
            }
        }
        protected DMISPoint3D center
        {
            get
            {
                return m_center;
            }
            set 
            {
                m_center = value;
            }
        }
        DMISPoint3D m_center;
        protected DMISDouble diameter
        {
            get
            {
                return m_diameter;
            }
            set
            {
                m_diameter = value;
            }
        }
        DMISDouble m_diameter;
        protected DMISUnitVector3D orientation
        {
            get
            {
                return m_orientation;
            }
            set
            {
                m_orientation = value;
            }
        }
        DMISUnitVector3D m_orientation;
        protected DMISAngle latitude
        {
            get
            {
                return m_latitude;
            }
            set
            {
                m_latitude = value;
            }
        }
        DMISAngle m_latitude;

        /// <summary>
        /// Reduced to a point, a sphere is its centre.
        /// </summary>
        public DMISPoint3D point_reduced 
        { 
            get 
            {
                return center; 
            } 
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISSphereProbed : DMISSphere
    {
        /// <summary>
        /// Sets all four geometric values, including orientation and latitude, which the XML
        /// constructor leaves null. The latitude uses the document's angle formatter, and no child
        /// nodes are built here.
        /// </summary>
        public DMISSphereProbed(DMISDocument a_document, string a_label, dmisMaterialSide a_side, Common.dmisCoordinateSystem a_coord_system, Point3D a_center, double a_diameter, Common.Vector3D a_orientation, Common.Angle a_latitude)
            : base(a_label, "", a_side)
        {
            diameter = new DMISDouble(a_diameter, a_document.formatter_length); 
            center = new DMISPoint3D(this, a_center, a_coord_system);
            orientation = new DMISUnitVector3D(this, a_orientation);
            latitude = new DMISAngle(a_latitude, a_document.formatter_angle);
        }


        /// <summary>
        /// Reads the sphere from XML by position: property 0 is the diameter and property 1 the
        /// centre.
        /// </summary>
        public DMISSphereProbed(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {            
            ParserProperty1D diam_parse = new ParserProperty1D(a_context.properties.ChildNodes[0]);
            diameter = new DMISDouble(diam_parse.value, a_context.document.formatter_length);

            ParserProperty3D center_parse = new ParserProperty3D(a_context.properties.ChildNodes[1]);
            center = new DMISPoint3D(this, center_parse.value, center_parse.coordinate_system);

            //build features
            System.Xml.XmlNode features_node = a_context.features;
            // The first feature entry is the centre point and the second is the diameter. The
            // diameter ID maps to the sphere itself, so links to the diameter resolve to this
            // whole feature.
            ParserElementWithID center_feature = new ParserElementWithID(features_node.ChildNodes[0]);
            a_context.add_feature_id(center_feature.ItemID, center);

            ParserElementWithID diameter_feature = new ParserElementWithID(features_node.ChildNodes[1]);
            a_context.add_feature_id(diameter_feature.ItemID, this);

            //Make tolerance children nodes
            tol_diameter_node = new DMISTolDiameter(a_context.document, this, a_name, diam_parse.ItemID, diam_parse.tolerance_lower, diam_parse.tolerance_upper, diam_parse.is_for_output);

            // Along with the diameter tolerance built from the diameter property's limits, one
            // bilateral position tolerance is made per centre coordinate from the centre
            // property's limits and output flags.
            tol_center_pos_node = new List<DMISTolPosBilateral>();
            for (dmisCoordinateIndex coordIndex = dmisCoordinateIndex.COORD_FIRST; coordIndex <= dmisCoordinateIndex.COORD_LAST; ++coordIndex)
            {
                DMISTolPosBilateral sub_node_center_tol_pos = new DMISTolPosBilateral(
                    a_context.document,
                    this,
                    a_name,
                    center_parse.ItemID,
                    center_parse.coordinate_system,
                    coordIndex,
                    center_parse.tolerance_lower[coordIndex],
                    center_parse.tolerance_upper[coordIndex],
                    center_parse.is_for_output[(int)coordIndex]);
                tol_center_pos_node.Add(sub_node_center_tol_pos);
            }

            ParserPropertyTolerance pt_tol_parser = new ParserPropertyTolerance(a_context.properties.ChildNodes[2]);

            //Make all other children nodes
            results_node = new DMISResults(a_context, label(dmisDefinitionType.ACTUAL), "SPHERE");
            // The sensor recall node is built before the measure node, which takes its radius.
            sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
            sensor_select_node = new DMISSensorDefinitionSelect(a_context);
            fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.SPHERE);
            measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), this.points_minimum, sensor_recall_node.radius, label_name);
            // Output lists the actual label, the three centre tolerances in coordinate order and
            // then the diameter tolerance.
            output_node = new DMISOutput(new object[] { label_actual, tol_center_pos_node[0], tol_center_pos_node[1], tol_center_pos_node[2], tol_diameter_node});
        }

        
        
        //Children
        private DMISTolDiameter tol_diameter_node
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
        private List<DMISTolPosBilateral> tol_center_pos_node
        {
            get;
            set;
        }


        /// <summary>
        /// Both program types start with the centre tolerances and the diameter tolerance. A DMIS
        /// input program then adds sensor recall, sensor select, fitting, measure and output, while
        /// a DMIS output program adds results and output. Any other type gets an empty list.
        /// </summary>
        public override List<IDMISExportable> children_filtered(Common.dmisProgramType dms_type)
        {
            switch (dms_type)
            {
                case dmisProgramType.DMIS_IN:
                    {
                        List<IDMISExportable> nodes_list= new List<IDMISExportable>();

                        foreach (DMISTolPosBilateral node in tol_center_pos_node)
                        {
                            nodes_list.Add(node);
                        }
                        nodes_list.Add(tol_diameter_node);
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

                        foreach (DMISTolPosBilateral node in tol_center_pos_node)
                        {
                            nodes_list.Add(node);
                        }                        
                        nodes_list.Add(tol_diameter_node);
                        nodes_list.Add(results_node);
                        nodes_list.Add(output_node);
                        return nodes_list;
                    }
                default: return new List<IDMISExportable>();
            }
        }


        /// <summary>
        /// Returns false if vivify_seq_item_common yields no sphere item. Otherwise it writes the
        /// parameters, nominals and tolerances, stores the unique ID, builds the probe path and
        /// refreshes the item.
        /// </summary>
        public override bool vivify(IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            global::PowerINSPECT.IFeat_SphereItem sphere_item = vivify_seq_item_common<global::PowerINSPECT.IFeat_SphereItem>(global::PowerINSPECT.PWI_GeometricItemType.PWI_FEAT_SPHERE, a_doc, a_sequence_group, a_sequence_items);
            if (sphere_item == null) return false;


            //Parameters
            sphere_item.ParameterMaterialSide.MaterialSide = TypeMapper.dmis2pi_material_side(material_side.side);
            // Orientation is copied only when one was given, which happens only through the
            // geometry constructor.
            if (orientation != null)
            {
                sphere_item.ParameterOrientation.SetCoordinates(orientation.vec.a, orientation.vec.b, orientation.vec.c);
            }

            // Only the presence of a latitude is checked: whatever its value, the elevation
            // quadrant is set to span 0 to 90 degrees.
            if (latitude != null)
            {
                sphere_item.ParameterQuadrantEl.EndAngle = 90.0;
                sphere_item.ParameterQuadrantEl.StartAngle = 0.0;
            }
            // Putting the radial property in diameter mode matches the DMIS value, which is
            // written unchanged as the nominal; a diameter of 20 gives a nominal of 20.
            sphere_item.PropertyRadius.RadialDimensionType = global::PowerINSPECT.PWI_RadialDimensionType.PWI_RADIAL_DIMENSION_DIAMETER;
            sphere_item.PropertyRadius.Nominal = diameter.val;
            // The coordinate type is set before the nominals, so the three centre values are taken
            // in the centre's own coordinate system.
            sphere_item.PropertyCentre.CoordinateType.CoordType = Common.TypeMapper.dmis2pi_coord_system_type(center.coordinate_system);
            sphere_item.PropertyCentre.SetNominals(center.point.a, center.point.b, center.point.c);


            
            //Children
            foreach (IDMISExportable child in this.children)
            {
                // Position tolerances go to the centre coordinate named by their axis index. The
                // diameter tolerance goes to the radius property, which is in diameter mode, and
                // other children are ignored.
                if (child is DMISTolPosBilateral)
                {
                    sphere_item.PropertyCentre.set_LowerTol((int)(child as DMISTolPosBilateral).axis.coordinate_index, (child as DMISTolPosBilateral).lo_tol.val);
                    sphere_item.PropertyCentre.set_UpperTol((int)(child as DMISTolPosBilateral).axis.coordinate_index, (child as DMISTolPosBilateral).up_tol.val);
                }
                else if (child is DMISTolDiameter)
                {
                    sphere_item.PropertyRadius.LowerTol = (child as DMISTolDiameter).lo_tol.val;
                    sphere_item.PropertyRadius.UpperTol = (child as DMISTolDiameter).up_tol.val;
                }
            }

            m_pi_unique_id = sphere_item.UniqueID;
            vivify_probepath(sphere_item);
            sphere_item.Refresh();
            return true;
        }
    }
}
