/*
 * Adds material conditions and a secondary datum to the tolerance node for orientation tolerances.
 * The argument constructor stores whatever it is given. The XML constructor runs after the base
 * has parsed the control frame and builds the feature and primary-datum material conditions from
 * gdt children 2 and 3. It reads the secondary datum link only when at least two datums were
 * counted.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DMISGDTOrientation : DMISGDTNode
    {
        protected DMISMaterialCondition m_feature_material_condition;
        protected DMISMaterialCondition m_primary_material_condition;
        protected DMISMaterialCondition m_secondary_material_condition;
        protected DMISFeature m_secondary_feature_reference;

        public DMISGDTOrientation(String name, string id,
            bool output_to_report,
            double tolerance,
            DMISFeature feature,
            DMISFeature primary_feature_reference,
            DMISFeature secondary_feature_reference,
            DMISMaterialCondition feature_material_condition,
            DMISMaterialCondition primary_material_condition,
            DMISMaterialCondition secondary_material_condition,
            DMISToleranceZone tolerance_zone) :
            base(name, id, output_to_report, tolerance, feature, primary_feature_reference, tolerance_zone)
        {
            m_secondary_feature_reference = secondary_feature_reference;
            m_feature_material_condition = feature_material_condition;
            m_primary_material_condition = primary_material_condition;
            m_secondary_material_condition = secondary_material_condition;
        }

        public DMISGDTOrientation(XMLCreationContext a_context, String a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            ParserGDTFeature parser_gdt_feature = new ParserGDTFeature(a_context.gdt.ChildNodes[2]);
            ParserGDTFeature primary_datum_feature = new ParserGDTFeature(a_context.gdt.ChildNodes[3]);
            // ParserGDTMax reports whether a maximum tolerance exists. That flag is passed,
            // together with m_max_tolerance, into each material condition.
            ParserGDTMax parser_max_deviation = new ParserGDTMax(a_context.gdt);

            // This must follow base construction, because m_max_tolerance is set by the base XML
            // constructor.
            m_feature_material_condition = new DMISMaterialCondition(parser_gdt_feature.condition, m_max_tolerance, parser_max_deviation.tolerance_max_exists);
            m_primary_material_condition = new DMISMaterialCondition(primary_datum_feature.condition, m_max_tolerance, parser_max_deviation.tolerance_max_exists);
            // The XML path never builds a secondary material condition, so it stays null even when
            // a secondary datum is read.
            m_secondary_material_condition = null;

            // With fewer than two datums, or when the base parse failed and left m_number_datums
            // at zero, m_secondary_feature_reference stays null.
            if (m_number_datums >= 2)
            {
                ParserLinkSimple secondary_datum_link = new ParserLinkSimple(a_context.links.ChildNodes[2]);

                m_secondary_feature_reference = a_context.get_feature_by_id(secondary_datum_link.LinkedFeatureID, secondary_datum_link.LinkedFeatureName) as DMISFeature;
            }
        }
    }
}
