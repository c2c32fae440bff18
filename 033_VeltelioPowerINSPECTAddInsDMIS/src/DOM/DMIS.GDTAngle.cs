/*
 * Builds an angularity node from the GDT parsed in the context. It reads the angle, creates a
 * DMISTolAngleR from the inherited feature, tolerance and datum fields, then attaches that node
 * followed by an output that reports it.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	internal class DMISGDTAngleR : DMISGDTOrientation
	{
		public DMISGDTAngleR(XMLCreationContext a_context, string a_name, string a_id)
			: base(a_context, a_name, a_id)
		{
			ParserGDTAngle angle_parser = new ParserGDTAngle(a_context.gdt);
			Angle angle = Angle.create_deg(angle_parser.angle);

			DMISTolAngleR angle_r_node = new DMISTolAngleR(a_context.document, m_feature, a_name, m_id, m_tolerance, m_output_to_report, m_feature_material_condition, m_tolerance_zone, m_primary_feature_reference, m_primary_material_condition, angle);
			// The secondary datum is attached only when at least two datums are present.
			if (m_number_datums >= 2)
			{
				angle_r_node.set_secondary_datum(m_secondary_feature_reference);
			}
			DMISOutput output = new DMISOutput(m_feature.label_actual, angle_r_node);

			add_child(angle_r_node);
			add_child(output);
		}
	}
}
