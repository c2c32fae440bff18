/*
 * Builds a round-ended CPARLN slot feature from the parsed XML context, following the same steps
 * as the rectangle. It reads the centre, width, length and main axis properties, registers feature
 * IDs, and then creates the tolerance, sensor, fitting, measure, results and output children.
 * children_filtered returns those children for an input or an output DMIS program. The fields
 * inherited from DMISCompoundParallelLine are filled here so that its attribute list can emit
 * them.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DMISCompoundSlot : DMISCompoundParallelLine
	{
		public DMISCompoundSlot(XMLCreationContext context, string name, string id)
			: base(context, name, id)
		{
			// Slot
			read_common_properties(context, 4);

			// Property positions used here are 0 centre, 1 length, 2 width, 3 profile tolerance
			// and 5 main axis. Width and length therefore sit at the reverse positions from the
			// rectangle's.
			ParserProperty1D pWidth = new ParserProperty1D(context.properties.ChildNodes[2]);
			this.width = new DMISDouble(pWidth.value, base.document.formatter_length);
			ParserProperty1D pLength = new ParserProperty1D(context.properties.ChildNodes[1]);
			this.length = new DMISDouble(pLength.value, base.document.formatter_length);
			ParserProperty3D pCentre = new ParserProperty3D(context.properties.ChildNodes[0]);
			this.centre = new DMISPoint3D(this, pCentre.value, pCentre.coordinate_system);
			ParserProperty3D pMainAxis = new ParserProperty3D(context.properties.ChildNodes[5]);
			this.main_axis = new DMISUnitVector3D(this, pMainAxis.value);

			{
				read_common_features(context);
				// After read_common_features, features[2] maps to the slot itself, features[3] to
				// its centre and features[6] to its main axis.
				ParserElementWithID fSlot = new ParserElementWithID(context.features.ChildNodes[2]);
				context.add_feature_id(fSlot.ItemID, this);
				ParserElementWithID fCentre = new ParserElementWithID(context.features.ChildNodes[3]);
				context.add_feature_id(fCentre.ItemID, this.centre);
				ParserElementWithID fMainDir = new ParserElementWithID(context.features.ChildNodes[6]);
				context.add_feature_id(fMainDir.ItemID, this.main_axis);
			}

			// Adds one bilateral position tolerance per coordinate in enum order. The later
			// lookups by (int)i and (int)COORD_FIRST, COORD_TWO and COORD_THREE find the right
			// entry only while COORD_FIRST is 0 and the three values are consecutive.
			tol_center_pos_node = new List<DMISTolPosBilateral>();
			for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_THREE; ++i)
				tol_center_pos_node.Add(new DMISTolPosBilateral(base.document, name, pCentre.ItemID, pCentre.coordinate_system, i, pCentre.tolerance_lower[i], pCentre.tolerance_upper[i], pCentre.is_for_output[(int)i]));
			ParserPropertyTolerance pTolProfile = new ParserPropertyTolerance(context.properties.ChildNodes[3]);
			tol_profile_node = new DMISTolStraightness(base.document, this, name, pTolProfile.ItemID, pTolProfile.max_value, pTolProfile.is_for_output);

			sensor_recall_node = new DMISSensorDefinitionRecall(context);
			sensor_select_node = new DMISSensorDefinitionSelect(context);
			fitting_node = new DMISFittingAlgorithm(context, dmisMeasurableFeatureType.CPARLN);
			results_node = new DMISResults(context, label(dmisDefinitionType.ACTUAL), "CPARLN");
			// measure_node reads sensor_recall_node.radius, so the recall node must be built
			// first. output_node comes last because it lists the actual label, the three centre
			// tolerances and the profile tolerance.
			measure_node = new DMISMeasure(this, context, (string)feature_dmis_name, label(), points_minimum, sensor_recall_node.radius, label_name);
			output_node = new DMISOutput(new object[] { label_actual, tol_center_pos_node[(int)dmisCoordinateIndex.COORD_FIRST], tol_center_pos_node[(int)dmisCoordinateIndex.COORD_TWO], tol_center_pos_node[(int)dmisCoordinateIndex.COORD_THREE], tol_profile_node });
		}

		private List<DMISTolPosBilateral> tol_center_pos_node { get; set; }
		private DMISTolStraightness tol_profile_node { get; set; }
		private DMISSensorDefinitionRecall sensor_recall_node { get; set; }
		private DMISSensorDefinitionSelect sensor_select_node { get; set; }
		private DMISFittingAlgorithm fitting_node { get; set; }
		private DMISMeasure measure_node { get; set; }
		private DMISOutput output_node { get; set; }
		private DMISResults results_node { get; set; }

		public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
		{
			// Both program types start with the three centre tolerances and the profile tolerance.
			// DMIS_IN adds the sensor, fitting, measure and output nodes, DMIS_OUT adds the
			// results and output nodes, and other types get an empty list.
			switch (dms_type)
			{
				case dmisProgramType.DMIS_IN:
					List<IDMISExportable> nodes_in = new List<IDMISExportable>();
					for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_THREE; ++i)
						nodes_in.Add(tol_center_pos_node[(int)i]);
					nodes_in.Add(tol_profile_node);
					nodes_in.Add(sensor_recall_node);
					nodes_in.Add(sensor_select_node);
					nodes_in.Add(fitting_node);
					nodes_in.Add(measure_node);
					nodes_in.Add(output_node);
					return nodes_in;
				case dmisProgramType.DMIS_OUT:
					List<IDMISExportable> nodes_out = new List<IDMISExportable>();
					for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_THREE; ++i)
						nodes_out.Add(tol_center_pos_node[(int)i]);
					nodes_out.Add(tol_profile_node);
					nodes_out.Add(results_node);
					nodes_out.Add(output_node);
					return nodes_out;
				default:
					return new List<IDMISExportable>();
			}
		}

		public override int points_minimum { get { return DMISConst.lPointsMinimumSlot; } }
		protected override dmisLineEndingType line_ending_type { get { return dmisLineEndingType.ROUND; } }
	}
}
