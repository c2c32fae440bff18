/*
 * Wraps a DMISTolParallel in a tolerance node. Each constructor first lets the orientation base
 * fill the feature, datum, tolerance and material-condition fields. init then builds the tolerance
 * from those fields. Finally the tolerance and an output statement are added as children, in that
 * order.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Parallelism tolerance node. Both paths attach the secondary datum, when there is one, and
    /// an output statement.
    /// </summary>
    class DMISGDTParallel : DMISGDTOrientation
    {
        /// <summary>
        /// Set by init in both constructors, before any other member uses it.
        /// </summary>
        private DMISTolParallel m_parallel_tolerance;

        public DMISGDTParallel(DMISDocument document, string name, string id,
            bool output_to_report,
            double tolerance,
            DMISFeature feature,
            DMISFeature primary_datum,
            DMISFeature secondary_datum,
            DMISToleranceZone tolerance_zone,
            DMISMaterialCondition feature_material_condition,
            DMISMaterialCondition primary_material_condition,
            DMISMaterialCondition secondary_material_condition) :
            base(name, id,
            output_to_report,
            tolerance,
            feature,
            primary_datum,
            secondary_datum,
            feature_material_condition,
            primary_material_condition,
            secondary_material_condition,
            tolerance_zone)
        {
            init(document, name);

            // A null secondary datum leaves the tolerance as it was made.
            m_parallel_tolerance.set_secondary_datum(m_secondary_feature_reference);
            add_child(m_parallel_tolerance);
            add_child(new DMISOutput(m_feature.label_actual, m_parallel_tolerance));
        }

        public DMISGDTParallel(XMLCreationContext a_context, String a_name, string a_id) :
            base(a_context, a_name, a_id)
        {
            init(a_context.document, a_name);

            // The datum count comes from the parsed control frame. With a single datum,
            // m_secondary_feature_reference was never read.
            if (m_number_datums >= 2)
            {
                m_parallel_tolerance.set_secondary_datum(m_secondary_feature_reference);
            }

            // The output uses the feature's actual label, so m_feature must be non-null at this
            // point.
            DMISOutput new_output = new DMISOutput(m_feature.label_actual, m_parallel_tolerance);
            add_child(m_parallel_tolerance);
            add_child(new_output);
        }

        private void init(DMISDocument document, String name)
        {
            // The secondary datum and its material condition are not passed here. The secondary
            // datum is attached afterwards through set_secondary_datum.
            m_parallel_tolerance = new DMISTolParallel(document, m_feature, name, m_id, m_tolerance, m_output_to_report, m_feature_material_condition, m_tolerance_zone, m_primary_feature_reference, m_primary_material_condition);
        }
    }
}
