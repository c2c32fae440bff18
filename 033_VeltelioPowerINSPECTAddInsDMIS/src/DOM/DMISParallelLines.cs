/*
 * Models a slot as two parallel lines with rounded ends, to be written as a DMIS CPARLN
 * declaration and rebuilt as a PowerINSPECT slot item. The abstract base holds the centre, length,
 * width and end type, and lists them in DECL order. DMISSlotProbed fills those values either from
 * plain geometry or from an XML item plus its linked plane. The XML constructor also registers
 * sub-features and builds the child nodes that children_filtered returns for DMIS input or output.
 * vivify then copies nominals, the reference-plane offset and per-axis centre tolerances into
 * PowerINSPECT.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PowerINSPECT;
using PROBEPATHLIB;
using PWIMATHBOXLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[ComVisible(false)]
	public abstract class DMISParallelLines : DMISFeatureOrientedPlanar, IPointReducible, ILineReducible
	{
		/// <summary>
		/// One shared static name for every instance.
		/// </summary>
		static DMISString m_feature_dmis_name = new DMISString("CPARLN", DMISString.DMIS_STR_TYPE.MINOR_WORD);
		DMISPoint3D m_center;
		DMISDouble m_length;
		DMISDouble m_width;
		DMISString m_type;
		dmisLineEndingType m_line_ending_type;

		protected DMISParallelLines(string a_name, string a_id, dmisMaterialSide a_material_side)
			: base(a_name, a_id, a_material_side)
		{
		}

		protected DMISParallelLines(XMLCreationContext a_context, string a_name, string a_id)
			: base(a_context, a_name, a_id)
		{
		}
		
		/// <summary>
		/// Only bilateral positional tolerances can attach to a slot; any other tolerance type
		/// returns false.
		/// </summary>
		public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
		{
			return (a_tolerance is DMISTolPosBilateral);
		}

		public override DMISString feature_dmis_name
		{
			get { return m_feature_dmis_name; }

		}

		/// <summary>
		/// The list order sets the DECL field order: centre XYZ, normal IJK, major axis IJK, then
		/// length and width. In the sample lines that makes 2333.667537 the length and 0.350800 the
		/// width.
		/// </summary>
		protected override List<IDMISExportable> attributes
		{
			// <DECL/CPARLN,PARAM,134,582.179135,85.565444,-18.836121,0.000000,0.000000,1.000000,2333.667537,0.350800
			// <DECL/CPARLN,ACTUAL,134,582.179135,85.565444,-18.836121,0.000000,0.000000,1.000000,2333.667537,0.350800
			get
			{
				return new List<IDMISExportable>()
				{	feature_dmis_name,
					material_side,			
					type,
					center, normal, major_axis,
					length, width
				};
			}
		}

		protected DMISPoint3D center
		{
			get { return m_center; }
			set { m_center = value; }
		}

		protected DMISDouble length
		{
			get { return m_length; }
			set { m_length = value; }
		}

		protected DMISDouble width
		{
			get { return m_width; }
			set { m_width = value; }
		}

		/// <summary>
		/// There is no setter; m_type changes only through line_ending_type.
		/// </summary>
		protected DMISString type
		{
			get { return m_type; }
		}

		protected dmisLineEndingType line_ending_type
		{
			get { return m_line_ending_type; }
			set
			{
				m_line_ending_type = value;
				// The DMIS minor word is rebuilt from the enum name, so ROUND becomes ROUND. Until
				// this setter runs, type is null.
				m_type = new DMISString(m_line_ending_type.ToString(), DMISString.DMIS_STR_TYPE.MINOR_WORD);
			}
		}

		/// <summary>
		/// Reduces the slot to its centre, for features that need a point.
		/// </summary>
		public DMISPoint3D point_reduced { get { return center; } }

		/// <summary>
		/// Reduces the slot to a line direction along its major axis.
		/// </summary>
		public DMISUnitVector3D vector_reduced { get { return major_axis; } }

	} // end of class DMISParallelLines

	[ComVisible(false)]
	public sealed class DMISSlotProbed : DMISParallelLines
	{
		/// <summary>
		/// Takes the label as the name with an empty id, and formats both lengths with the
		/// document's length formatter. This path builds none of the tolerance, sensor, measure or
		/// output nodes.
		/// </summary>
		public DMISSlotProbed(DMISDocument a_document, String a_label, dmisMaterialSide a_side, dmisCoordinateSystem a_coord_system, Point3D a_center, Vector3D a_normal, Vector3D a_length_orientation, double a_length, double a_width) : base(a_label, "", a_side)
		{
			// Set first so that the DECL type word exists before anything reads attributes.
			line_ending_type = dmisLineEndingType.ROUND;

			center = new DMISPoint3D(this, a_center, a_coord_system);
			length = new DMISDouble(a_length, a_document.formatter_length);
			width = new DMISDouble(a_width, a_document.formatter_length);
			major_axis = new DMISUnitVector3D(this, a_length_orientation);
			normal = new DMISUnitVector3D(this, a_normal);
		}

		public DMISSlotProbed(XMLCreationContext a_context, string a_name, string a_id)
			: base(a_context, a_name, a_id)
		{
			line_ending_type = dmisLineEndingType.ROUND;

			// The property children are read by position: 0 is the centre, 1 the length, 2 the
			// width and 5 the major axis.
			ParserProperty3D centre_par = new ParserProperty3D(a_context.properties.ChildNodes[0]);
			center = new DMISPoint3D(this, centre_par.value, centre_par.coordinate_system);

			ParserProperty1D length_par = new ParserProperty1D(a_context.properties.ChildNodes[1]);
			length = new DMISDouble(length_par.value, a_context.document.formatter_length);

			ParserProperty1D width_par = new ParserProperty1D(a_context.properties.ChildNodes[2]);
			width = new DMISDouble(width_par.value, a_context.document.formatter_length);

			ParserProperty3D major_axis_par = new ParserProperty3D(a_context.properties.ChildNodes[5]);
			major_axis = new DMISUnitVector3D(this, major_axis_par.value);

			// The first link is the reference plane. The slot's normal comes from that plane
			// rather than from a property, and the plane id is recorded as a dependency.
			ParserLinkSimple plane_link = new ParserLinkSimple(a_context.xml_node.SelectSingleNode("Links").ChildNodes[0]);
			DMISPlane plane = a_context.get_feature_by_id(plane_link.LinkedFeatureID, plane_link.LinkedFeatureName) as DMISPlane;
			linked_features.Add(plane_link.LinkedFeatureID);
			normal = plane.normal;

			XmlNode features = a_context.xml_node.SelectSingleNode("Features");

			// Add the center
			ParserElementWithID attributes_center = new ParserElementWithID(features.ChildNodes[0]);
			// Registers the centre under its own item id, so later links to that sub-feature
			// resolve to this point.
			a_context.add_feature_id(attributes_center.ItemID, center);

			// Add the direction vector.
			ParserElementWithID attributes_direction_plane = new ParserElementWithID(features.ChildNodes[3]);
			// The direction sub-feature is registered as a theoretical line through the centre
			// along the major axis.
			DMISLineTheo direction_vector = new DMISLineTheo(label_name, center, major_axis);
			a_context.add_feature_id(attributes_direction_plane.ItemID, direction_vector);

			// Add tolerances (one per axis of the center point).
			tol_center_pos_node = new List<DMISTolPosBilateral>((int)dmisCoordinateIndex.COORD_LAST + 1);
			for (dmisCoordinateIndex axis = dmisCoordinateIndex.COORD_FIRST; axis <= dmisCoordinateIndex.COORD_LAST; ++axis)
			{
				// Each axis gets its limits and output flag from the centre property, taken by
				// axis index.
				tol_center_pos_node.Add(new DMISTolPosBilateral(a_context.document, a_name, centre_par.ItemID, centre_par.coordinate_system, axis, centre_par.tolerance_lower[axis], centre_par.tolerance_upper[axis], centre_par.is_for_output[(int)axis]));
			}
			sensor_recall_node = (new DMISSensorDefinitionRecall(a_context));
			sensor_select_node = (new DMISSensorDefinitionSelect(a_context));
			fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.CPARLN);
			results_node = new DMISResults(a_context, label(dmisDefinitionType.ACTUAL), "CPARLN");
			// This uses sensor_recall_node.radius, so the recall node must be built before it.
			measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), points_minimum, sensor_recall_node.radius);
			// The output takes the first three centre tolerances, so the loop above must have
			// filled at least indices 0 to 2.
			output_node = new DMISOutput(label_actual, tol_center_pos_node[0], tol_center_pos_node[1], tol_center_pos_node[2]);
		}

		List<DMISTolPosBilateral> tol_center_pos_node
		{
			get; set;
		}

		DMISSensorDefinitionRecall sensor_recall_node
		{
			get; set;
		}

		DMISSensorDefinitionSelect sensor_select_node
		{
			get; set;
		}

		DMISFittingAlgorithm fitting_node
		{
			get; set;
		}

		DMISMeasure measure_node
		{
			get; set;
		}

		DMISOutput output_node
		{
			get; set;
		}

		DMISResults results_node
		{
			get; set;
		}

		/// <summary>
		/// For DMIS input, the order is the per-axis tolerances, then sensor recall, sensor select,
		/// fitting, measure and output. For DMIS output, it is the tolerances, then results and
		/// output. Any other program type gets an empty list.
		/// </summary>
		public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
		{
			List<IDMISExportable> retval;
			int index;
			switch (dms_type)
			{
				case dmisProgramType.DMIS_IN:
					retval = new List<IDMISExportable>(7);
					for (index = (int)dmisCoordinateIndex.COORD_FIRST; index <= (int)dmisCoordinateIndex.COORD_LAST; ++index)
					{
						retval.Add(tol_center_pos_node[index]);
					}
					retval.Add(sensor_recall_node);
					retval.Add(sensor_select_node);
					retval.Add(fitting_node);
					retval.Add(measure_node);
					retval.Add(output_node);
					break;
				case dmisProgramType.DMIS_OUT:
					retval = new List<IDMISExportable>(7);
					for (index = (int)dmisCoordinateIndex.COORD_FIRST; index <= (int)dmisCoordinateIndex.COORD_LAST; ++index)
					{
						retval.Add(tol_center_pos_node[index]);
					}
					retval.Add(results_node);
					retval.Add(output_node);
					break;
				default:
					retval = new List<IDMISExportable>(0);
					break;
			}
			return retval;
		}

		public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
		{
			// Returns false when the common step yields no slot item, and then nothing is set.
			IFeat_SlotItem slot_prb = vivify_seq_item_common<IFeat_SlotItem>(PWI_GeometricItemType.pwiGIT_Feat_Slot, a_doc, a_sequence_group, a_sequence_items);
			if (slot_prb == null)
				return false;

			// Set up nominals.
			slot_prb.ParameterMaterialSide.MaterialSide = TypeMapper.dmis2pi_material_side(material_side.side);
			slot_prb.PropertyCentre.SetNominals(center.point.a, center.point.b, center.point.c);
			slot_prb.PropertyLength.Nominal = length.val;
			slot_prb.PropertyRadius.RadialDimensionType = PWI_RadialDimensionType.PWI_RADIAL_DIMENSION_DIAMETER;
			slot_prb.PropertyRadius.Nominal = (width.val / 2.0);
			slot_prb.PropertyMajorAxis.SetNominals(major_axis.vec.a, major_axis.vec.b, major_axis.vec.c);
			// The reference plane is searched for by the centre point and the slot normal. If none
			// is found, the offset is left as it was.
			slot_prb.ReferencePlane.Feature = PIGeometryHelper.find_compatible_plane_for_planar_feature(slot_prb.Document, a_sequence_group, center.point, normal.vec,
				FINDPLANE_METHOD.pwiMtd_UseMethodSetting);

			if (slot_prb.ReferencePlane.Feature != null)
			{
				IPlane_ProbedItem pRefPlane = slot_prb.ReferencePlane.Feature.Parent as IPlane_ProbedItem;
				// The offset is set only when the found plane belongs to a probed plane.
				if (pRefPlane != null)
				{	// Measure distance between point on slot and reference plane in direction of the reference plane normal,
					// using PI structs for the distance measuring to ensure PI mirroring happens correctly.
					double measuredDistance = center.point.distance_to(new Plane3D(new Point3D(pRefPlane.ParameterPoint.Point.X, pRefPlane.ParameterPoint.Point.Y, pRefPlane.ParameterPoint.Point.Z),
																					new Vector3D(pRefPlane.ParameterVectorPlane.Vector.I, pRefPlane.ParameterVectorPlane.Vector.J, pRefPlane.ParameterVectorPlane.Vector.K)));

					// Extend the ref plane to contain the measured point.
					// Set the calculate from measurement value as false otherwise PI returns
					// the value to 0.
					slot_prb.PropertyOffset.CalculateFromMeasurement = false;
					slot_prb.PropertyOffset.Value = measuredDistance;
				}
			}

			// Set the tolerances
			foreach (IDMISExportable child in children)
			{
				// Only bilateral tolerance children are used; each sets the lower and upper limit
				// on the axis it carries.
				if (child is DMISTolPosBilateral)
				{
					slot_prb.PropertyCentre.set_LowerTol((int)(child as DMISTolPosBilateral).axis.coordinate_index, (child as DMISTolPosBilateral).lo_tol.val);
					slot_prb.PropertyCentre.set_UpperTol((int)(child as DMISTolPosBilateral).axis.coordinate_index, (child as DMISTolPosBilateral).up_tol.val);
				}
			}

			// The PowerINSPECT id is kept so that this feature can be found again later.
			m_pi_unique_id = slot_prb.UniqueID;

			vivify_probepath(slot_prb);
			slot_prb.Refresh();
			return true;
		}

		public override int points_minimum { get { return DMISConst.lPointsMinimumSlot; } }

	} // end of class DMISSlotProbed

} // end of namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
