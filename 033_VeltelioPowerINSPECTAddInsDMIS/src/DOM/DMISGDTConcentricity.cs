/*
 * Builds a concentricity tolerance node, either from explicit values or from an XML creation
 * context. Both constructors attach two children in the same order: first a DMISTolConcentricity
 * built from the fields the base class set, then a DMISOutput that pairs the feature's actual
 * label with that tolerance. The template constructor passes an UNDEFINED tolerance zone to the
 * base.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISGDTConcentricity : DMISGDTNode
    {

        private DMISTolConcentricity m_concentricity_tolerance = null;

        public DMISGDTConcentricity(DMISDocument document, String name, string id,
            bool output_to_report,
            double tolerance,
            DMISFeature feature,
            DMISFeature primary_datum) :
            base(name, id, output_to_report, tolerance, feature, primary_datum, new DMISToleranceZone(dmisToleranceZone.UNDEFINED))
        {
            // init must run after the base constructor because it reads m_feature, m_id,
            // m_tolerance, m_output_to_report and the primary reference that the base set. The two
            // add_child calls depend on the tolerance that init creates.
            init(document, name);

            add_child(m_concentricity_tolerance);
            add_child(new DMISOutput(m_feature.label_actual, m_concentricity_tolerance));
        }

        public DMISGDTConcentricity(XMLCreationContext a_context, String a_name, string a_id) :
            base(a_context, a_name, a_id)
        {
            init(a_context.document, a_name);

            DMISOutput new_output = new DMISOutput(m_feature.label_actual, m_concentricity_tolerance);
            add_child(m_concentricity_tolerance);
            add_child(new_output);
        }

        private void init(DMISDocument document, String name)
        {
            m_concentricity_tolerance = new DMISTolConcentricity(document, m_feature, name, m_id, m_tolerance, m_output_to_report, m_primary_feature_reference);
        }
    }
}
