/*
 * Models an unbounded DMIS line feature built from the parsed XML context. Its point and direction
 * come either from a NominalEntityLine element or from the first parameter and property nodes. The
 * constructor then derives a probe compensation vector, registers feature IDs, and creates the
 * tolerance, sensor, fitting, measure, results and output child nodes in a fixed order.
 * children_filtered picks which of those children belong in an input or an output DMIS program.
 * attributes gives the values written after the LINE word.
 */
using System.Xml;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DMISCompoundLine : DMISCompound
	{
		private static DMISString s_feature_dmis_name = new DMISString("LINE", DMISString.DMIS_STR_TYPE.MINOR_WORD);

		private DMISUnitVector3D m_direction;
		private DMISUnitVector3D m_probe_compensation_vector;
		private DMISTolStraightness tol_strght_node { get; set; }
		private DMISSensorDefinitionRecall sensor_recall_node { get; set; }
		private DMISSensorDefinitionSelect sensor_select_node { get; set; }
		private DMISFittingAlgorithm fitting_node { get; set; }
		private DMISMeasure measure_node { get; set; }
		private DMISOutput output_node { get; set; }
		private DMISResults results_node { get; set; }

		public DMISCompoundLine(XMLCreationContext context, string name, string id)
			: base(context, name, id)
		{
			read_common_properties(context, 2);

			// When the nominal entity element is present, the point and direction come from it,
			// and the point keeps its coordinate system. Otherwise the point is built without a
			// coordinate system from parameters[0], and the direction comes from properties[0].
			XmlNode nNominalEntity = context.xml_node.SelectSingleNode("NominalEntityLine");
			if (nNominalEntity != null)
			{
				ParserGeometricPoint entityPoint = new ParserGeometricPoint(nNominalEntity.SelectSingleNode("PointOnLine"));
				this.centre = new DMISPoint3D(this, entityPoint.value, entityPoint.coordinate_system);

				ParserGeometricVector entityVector = new ParserGeometricVector(nNominalEntity.SelectSingleNode("DirectionVector"));
				this.direction = new DMISUnitVector3D(this, entityVector.value);
			}
			else
			{
				ParserParameter3D parameter = new ParserParameter3D(context.parameters.ChildNodes[0]);
				this.centre = new DMISPoint3D(this, parameter.value);

				ParserProperty3D property = new ParserProperty3D(context.properties.ChildNodes[0]);
				this.direction = new DMISUnitVector3D(this, property.value);
			}

            // Combines direction with normal through Vector3D's * operator, so normal must already
            // be set by this point.
            Vector3D probecomp = this.direction.vec * this.normal.vec;
            this.probe_compensation_vector = new DMISUnitVector3D(this, probecomp);

			read_common_features(context);

			// features[2] registers this line under the probing-direction ID, after
			// read_common_features has run.
			ParserElementWithID feature_probing_direction = new ParserElementWithID(context.features.ChildNodes[2]);
			context.add_feature_id(feature_probing_direction.ItemID, this);

			ParserPropertyTolerance pTolStraight = new ParserPropertyTolerance(context.properties.ChildNodes[1]);
			tol_strght_node = new DMISTolStraightness(base.document, this, name, pTolStraight.ItemID, pTolStraight.max_value, pTolStraight.is_for_output);

			// The sensor recall node is built before measure_node because the measure reads its
			// radius. output_node comes last because it references label_actual and the
			// straightness tolerance.
			sensor_recall_node = new DMISSensorDefinitionRecall(context);
			sensor_select_node = new DMISSensorDefinitionSelect(context);
			fitting_node = new DMISFittingAlgorithm(context, dmisMeasurableFeatureType.LINE);
			results_node = new DMISResults(context, label(dmisDefinitionType.ACTUAL), "LINE");
			measure_node = new DMISMeasure(this, context, (string)feature_dmis_name, label(), points_minimum, sensor_recall_node.radius, label_name);
			output_node = new DMISOutput(new object[] { label_actual, tol_strght_node });
		}

		public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
		{
			List<IDMISExportable> nodes = new List<IDMISExportable>();
			// DMIS_IN gets the tolerance, sensor, fitting, measure and output nodes. DMIS_OUT gets
			// the tolerance, results and output nodes. Any other program type gets an empty list.
			switch (dms_type)
			{
				case dmisProgramType.DMIS_IN:
					nodes.Add(tol_strght_node);
					nodes.Add(sensor_recall_node);
					nodes.Add(sensor_select_node);
					nodes.Add(fitting_node);
					nodes.Add(measure_node);
					nodes.Add(output_node);
					return nodes;
				case dmisProgramType.DMIS_OUT:
					nodes.Add(tol_strght_node);
					nodes.Add(results_node);
					nodes.Add(output_node);
					return nodes;
				default:
					return nodes;
			}
		}

		public override DMISString feature_dmis_name { get { return s_feature_dmis_name; } }
		public override int points_minimum { get { return DMISConst.lPointsMinimumLine; } }
		protected override List<IDMISExportable> attributes
		{
			get
			{
				return new List<IDMISExportable> { feature_dmis_name, new DMISString("UNBND", DMISString.DMIS_STR_TYPE.MINOR_WORD), this.centre, this.direction, this.probe_compensation_vector };
			}
		}

		private DMISUnitVector3D direction { get { return m_direction; } set { m_direction = value; } }
		private DMISUnitVector3D probe_compensation_vector { get { return m_probe_compensation_vector; } set { m_probe_compensation_vector = value; } }
	}
}
