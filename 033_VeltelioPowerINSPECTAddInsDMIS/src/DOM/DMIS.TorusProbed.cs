/*
 * Represents a probed torus feature in the DMIS document model and turns it into a PowerINSPECT
 * torus item. One constructor takes explicit geometry. The other reads the geometry from a
 * PowerINSPECT XML item, registers the item's center, axis line and the torus itself under their
 * ids, and builds position and diameter tolerance nodes plus sensor, fitting, measure, results and
 * output nodes. children_filtered picks which of those nodes are exported for an input or an
 * output program. vivify copies the nominals, and the tolerances found among the children, onto a
 * new sequence item.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	/// <summary>
	/// A torus feature. The direction of the feature is relative to the root coordinate system as defined by the STATS command. All other attributes are coordinate system specific.
	/// </summary>
	/// <remarks>
	///<para>Example output:</para>
	/// <para><code>
	///    MEAS/TORUS, TORUS_1, 4, 50, 1
	///    RMODE/ON, 10, ON
	///    STARTM/SINGLE, FALSE
	///S       TORSEL/PROBUSED
	///        SAFE/NORMAL
	///            SV/PROBE, 0, 0, 1
	///        SA/PROBE, 1, 0, 0
	///        SE/PROBE, 1, 0, 0, -1, 0, 0
	///        STY/PROBE, 1, 0, 0, -1, 0, 0
	///        SEDIR/1, ZMINUS
	///        TORSND/1, 0
	///    FITPAR/1
	///        ALGO/GAUSS
	///        REFVEC/PROBE, -1, 0, 0
	///        ISFR1V/TRUE
	///        AUTALGO/TRUE, FALSE, FALSE
	///        CALDIM/RADI, TRUE
	///        FAROUT/OFF
	///        IMAX/INFINITE, INFINITE
	///LIMIT1   MESCON/MINO
	///            PREPRS/OCCUR, 2, DIAM, 0.0002, TOLCIR, PROBE, CIR1
	///LIMIT2   MESCON/MINO
	///            PREPRS/OCCUR, 3, DIAM, 0.0002, TOLCYL, PROBE, CYL1
	///LIMIT3   MESCON/MINO
	///            PREPRS/OCCUR, 4, DIAM, 0.0002, TOLCON, PROBE, CON1
	///            PREPRS/OCCUR, 5, ANGL, 1.4E-5
	///LIMIT4   MESCON/MINO
	///            PREPRS/OCCUR, 6, CYLDF, 0.0002, TOLSPH, PROBE, SPH1
	///LIMIT5   MESCON/MINO
	///            PREPRS/OCCUR, 7, PARGF, 0.0002, TOLPLA, PROBE, PLA1, 1
	///LIMIT6   MESCON/MINO
	///            PREPRS/OCCUR, 8, LCOM, 0.0002, TOLLIN, PROBE, LIN1, 1
	///LIMIT7   MESCON/MINO
	///            PREPRS/OCCUR, 9, SPHATS, 0.01778, TOLSURF, PROBE, 100
	///    TORTOL/CONV, TOL1
	///TOL1    GEOM/PROBE, TORUS_1
	///        D/PROBEX, -0.01, 0.01
	///        D/PROBEY, -0.02, 0.02
	///        D/PROBEZ, -0.03, 0.03
	///        D/PROBE, -0.001, 0.001
	///        D/PROBE, -0.0005, 0.0005
	///        SIZE/0.0001, INFORM
	///    STPTOL/OCCUR, 0.0005, BALL
	///    SURTOL/STAT, BESTF, 0.001
	///        ALGO/DISCRETE
	///        SAMPLE/ALLDAT, EQUAL
	///        ITERAT/1000
	///        INSTEP/0.0002
	///        EXSTEP/0.0002
	///        SCRINT/0.0002
	///        SCREXT/0.0002
	///    CIRTOL/UNILAT, 0.0002, 1
	///    CYLTOL/UNILAT, 0.0002, 1
	///    CONTOL/UNILAT, 0.0002, 1, 1.4E-5, 2
	///    SPHTOL/UNILAT, 0.0002, 1
	///    PLATOL/UNILAT, 0.0002, 1, 1
	///    LINTOL/UNILAT, 0.0002, 1, 1
	///Z5      STATS/OUTPUT, DATMA, TABUL, COMP, 1
	/// </code></para>
	/// </remarks>
	[ComVisible(false)]
	public class DMISTorusProbed : DMISTorus
	{
		/// <param name="a_label">The label of the feature. The scope is such that two features cannot have the same label. Should typically follow the convention "TORUS_n" where n is an incrementing number starting from 1.</param>
		/// <param name="a_side">the material side of the feature</param>
		public DMISTorusProbed(DMISDocument a_document, string a_label, dmisMaterialSide a_side, dmisCoordinateSystem a_coordinate_system, Point3D a_center, Vector3D a_direction, double a_diameter_major, double a_diameter_minor)
			: base(a_label, "", a_side)
		{
			// Both diameters are wrapped with the document's length formatter.
			diameter_major = new DMISDouble(a_diameter_major, a_document.formatter_length);
			diameter_minor = new DMISDouble(a_diameter_minor, a_document.formatter_length);
			center = new DMISPoint3D(this, a_center, a_coordinate_system);
			direction = new DMISUnitVector3D(this, a_direction);
		}

		/// <param name="a_id">the pwi id of the feature</param>
		public DMISTorusProbed(XMLCreationContext a_context, string a_name, string a_id)
			: base(a_context, a_name, a_id)
		{
			// Property children are read by position: 0 is the major diameter, 1 the minor
			// diameter, 2 the center, 3 the direction and 4 the probe radius tolerance, so the XML
			// order must match.
			ParserProperty1D major_diameter = new ParserProperty1D(a_context.properties.ChildNodes[0]);
			diameter_major = new DMISDouble(major_diameter.value, a_context.document.formatter_length);

			ParserProperty1D minor_diameter = new ParserProperty1D(a_context.properties.ChildNodes[1]);
			diameter_minor = new DMISDouble(minor_diameter.value, a_context.document.formatter_length);

			ParserProperty3D center_property = new ParserProperty3D(a_context.properties.ChildNodes[2]);
			center = new DMISPoint3D(this, center_property.value, center_property.coordinate_system);

			ParserProperty3D direction_property = new ParserProperty3D(a_context.properties.ChildNodes[3]);
			direction = new DMISUnitVector3D(this, direction_property.value);

			// Features children are also positional: 0 is the center point, 1 the axis and 2 the
			// torus itself. Each id is registered in the context, so a later lookup by that id
			// resolves to these nodes.
			XmlNode features_node = a_context.xml_node.SelectSingleNode("Features");
			ParserElementWithID center_parser = new ParserElementWithID(features_node.ChildNodes[0]);
			a_context.add_feature_id(center_parser.ItemID, center);

			ParserElementWithID direction_parser = new ParserElementWithID(features_node.ChildNodes[1]);
			// The axis is registered as a theoretical line built from the center and the
			// direction, carrying the torus label name.
			DMISLine direction_line = new DMISLineTheo(label_name, center, direction);
			a_context.add_feature_id(direction_parser.ItemID, direction_line);

			ParserElementWithID probe_parser = new ParserElementWithID(features_node.ChildNodes[2]);
			a_context.add_feature_id(probe_parser.ItemID, this);

			tol_center_pos_node = new List<DMISTolPosBilateral>();
			// One bilateral position tolerance is added per axis, in index order, so list position
			// 0 holds COORD_FIRST. children_filtered reads the list back with (int)index, which
			// lines up only while COORD_FIRST has the value 0.
			for (dmisCoordinateIndex index = dmisCoordinateIndex.COORD_FIRST; index <= dmisCoordinateIndex.COORD_THREE; index++)
			{
				tol_center_pos_node.Add(new DMISTolPosBilateral(
					a_context.document,
					a_name,
					center_property.ItemID,
					center_property.coordinate_system,
					index,
					center_property.tolerance_lower[index],
					center_property.tolerance_upper[index],
					center_property.is_for_output[(int)index]));
			}
			// The major and minor tolerances are told apart by their priority, MAJOR or MINOR,
			// which vivify uses to route them.
			tol_diameter_major_node = new DMISTolDiameter(
				a_context.document,
				this,
				a_name,
				major_diameter.ItemID,
				major_diameter.tolerance_lower,
				major_diameter.tolerance_upper,
				dmisPriority.MAJOR,
				major_diameter.is_for_output);
			tol_diameter_minor_node = new DMISTolDiameter(
				a_context.document,
				this,
				a_name,
				minor_diameter.ItemID,
				minor_diameter.tolerance_lower,
				minor_diameter.tolerance_upper,
				dmisPriority.MINOR,
				minor_diameter.is_for_output);

			ParserPropertyTolerance probe_radius_tol = new ParserPropertyTolerance(a_context.properties.ChildNodes[4]);

			// The sensor recall node must exist before measure_node, which takes its radius;
			// results_node is labeled with the actual definition.
			sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
			sensor_select_node = new DMISSensorDefinitionSelect(a_context);
			fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.TORUS);
			results_node = new DMISResults(a_context, label(dmisDefinitionType.ACTUAL), "TORUS");
			measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), points_minimum, sensor_recall_node.radius);

			// Built last because it references the three position tolerances and both diameter
			// tolerances created above.
			output_node = new DMISOutput(
				label_actual,
				tol_center_pos_node[0],
				tol_center_pos_node[1],
				tol_center_pos_node[2],
				tol_diameter_major_node,
				tol_diameter_minor_node);
		}

		/// <summary>
		/// This node and the ones below are set only by the XML constructor and are returned in the
		/// lists from children_filtered.
		/// </summary>
		private List<DMISTolPosBilateral> tol_center_pos_node
		{
			get;
			set;
		}

		private DMISTolDiameter tol_diameter_major_node
		{
			get;
			set;
		}

		private DMISTolDiameter tol_diameter_minor_node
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

		public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
		{
			// Input programs get the tolerances, sensor recall and select, fitting and measure
			// nodes, then the output. Output programs get the tolerances, then results and output.
			// Any other program type exports no children.
			switch (dms_type)
			{
				case dmisProgramType.DMIS_IN:
					List<IDMISExportable> dmis_in_cs = new List<IDMISExportable>();
					for (dmisCoordinateIndex index = dmisCoordinateIndex.COORD_FIRST; index <= dmisCoordinateIndex.COORD_THREE; index++)
					{
						dmis_in_cs.Add(tol_center_pos_node[(int)index]);
					}
					dmis_in_cs.Add(tol_diameter_major_node);
					dmis_in_cs.Add(tol_diameter_minor_node);
					dmis_in_cs.Add(sensor_recall_node);
					dmis_in_cs.Add(sensor_select_node);
					dmis_in_cs.Add(fitting_node);
					dmis_in_cs.Add(measure_node);
					dmis_in_cs.Add(output_node);
					return dmis_in_cs;
				case dmisProgramType.DMIS_OUT:
					List<IDMISExportable> dmis_out_cs = new List<IDMISExportable>();
					for (dmisCoordinateIndex index = dmisCoordinateIndex.COORD_FIRST; index <= dmisCoordinateIndex.COORD_THREE; index++)
					{
						dmis_out_cs.Add(tol_center_pos_node[(int)index]);
					}
					dmis_out_cs.Add(tol_diameter_major_node);
					dmis_out_cs.Add(tol_diameter_minor_node);
					dmis_out_cs.Add(results_node);
					dmis_out_cs.Add(output_node);
					return dmis_out_cs;
				default:
					return new List<IDMISExportable>();
			}
		}

		public override bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
		{
			// vivify_seq_item_common creates a sequence item of torus type; a null result makes
			// vivify return false without setting anything.
			global::PowerINSPECT.IFeat_TorusItem torus_item = this.vivify_seq_item_common<global::PowerINSPECT.IFeat_TorusItem>(
				global::PowerINSPECT.PWI_GeometricItemType.PWI_GeometricItemTypeFeat_Torus,
				a_doc, a_sequence_group, a_sequence_items);
			if (torus_item == null)
			{
				return false;
			}

			// The material side is mapped from the DMIS value by TypeMapper.
			torus_item.ParameterMaterialSide.MaterialSide = Veltelio.PowerINSPECT.AddIns.DMIS.Common.TypeMapper.dmis2pi_material_side(material_side.side);

			// Both radius properties are switched to diameter dimensions before their nominals are
			// set, because diameter_major and diameter_minor hold diameters.
			torus_item.PropertyMajorRadius.RadialDimensionType = global::PowerINSPECT.PWI_RadialDimensionType.PWI_RADIAL_DIMENSION_DIAMETER;
			torus_item.PropertyMajorRadius.Nominal = diameter_major.val;

			torus_item.PropertyMinorRadius.RadialDimensionType = global::PowerINSPECT.PWI_RadialDimensionType.PWI_RADIAL_DIMENSION_DIAMETER;
			torus_item.PropertyMinorRadius.Nominal = diameter_minor.val;

			// The coordinate type is set from the center's coordinate system before the centre
			// nominals are written.
			torus_item.PropertyCentre.CoordinateType.CoordType = Veltelio.PowerINSPECT.AddIns.DMIS.Common.TypeMapper.dmis2pi_coord_system_type(center.coordinate_system);
			torus_item.PropertyCentre.SetNominals(center.point.a, center.point.b, center.point.c);

			torus_item.PropertyDirection.SetNominals(direction.vec.a, direction.vec.b, direction.vec.c);

			// Tolerances are taken from the children, not from the tolerance properties. A
			// position tolerance sets lower and upper values on the centre axis given by its
			// coordinate index. A diameter tolerance goes to the major or minor property according
			// to its priority. Any other child is skipped.
			foreach (IDMISExportable child in children)
			{
				if (child is DMISTolPosBilateral)
				{
					torus_item.PropertyCentre.set_LowerTol((int)(child as DMISTolPosBilateral).axis.coordinate_index, (child as DMISTolPosBilateral).lo_tol.val);
					torus_item.PropertyCentre.set_UpperTol((int)(child as DMISTolPosBilateral).axis.coordinate_index, (child as DMISTolPosBilateral).up_tol.val);
				}
				else if (child is DMISTolDiameter)
				{
					DMISTolDiameter td = child as DMISTolDiameter;
					switch (td.priority)
					{
						case dmisPriority.MAJOR:
							torus_item.PropertyMajorRadius.LowerTol = td.lo_tol.val;
							torus_item.PropertyMajorRadius.UpperTol = td.up_tol.val;
							break;
						case dmisPriority.MINOR:
							torus_item.PropertyMinorRadius.LowerTol = td.lo_tol.val;
							torus_item.PropertyMinorRadius.UpperTol = td.up_tol.val;
							break;
						default:
							break;
					}
				}
			}

			// The created item's unique id is kept in m_pi_unique_id. Probe path generation and
			// Refresh follow once all properties are set.
			m_pi_unique_id = torus_item.UniqueID;
			vivify_probepath(torus_item);
			torus_item.Refresh();
			return true;
		}
	}
}
