/*
 * Defines a datum from the primary reference, then creates one circular runout tolerance for each
 * pair of features. A single output lists the datum feature's actual label followed by every
 * tolerance node.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	/// <summary>
	/// Circular Runout GDT contains one datum, plus one or many target points and surfaces.
	/// </summary>
	[ComVisible(false)]
	public sealed class DMISGDTCircularRunout : DMISGDTMultipleFeatureNode
	{
		public DMISGDTCircularRunout(XMLCreationContext a_context, string a_name, string a_id)
			: base(a_context, a_name, a_id)
		{
			DMISDatumDefinition datum_node = new DMISDatumDefinition(DMISDocument.datum_name(), m_primary_feature_reference);
			add_child(datum_node);

			List<Object> output_args = new List<object>();
			output_args.Add(m_primary_feature_reference.label_actual);

			// Features are consumed two at a time. With five features, i is 0, 2 and 4, giving ids
			// suffixed _0, _1 and _2, and the last tolerance gets no secondary feature.
			for (int i = 0; i < features.Count; i += 2)
			{
				DMISTolCircularRunout cr_node = new DMISTolCircularRunout(
					a_context.document,
					m_primary_feature_reference,
					a_name,
					string.Format("{0}_{1}", m_id, (i / 2)),
					m_tolerance,
					m_output_to_report,
					datum_node,
					features[i]
					);
				if (i + 1 < features.Count)
				{
					cr_node.set_secondary_feature(features[i + 1]);
				}

				output_args.Add(cr_node);
				add_child(cr_node);
			}

			DMISOutput output = new DMISOutput(output_args.ToArray());
			add_child(output);
		}
	}
}
