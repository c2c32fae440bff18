/*
 * Builds a perpendicularity node from an XML creation context. After the orientation base has
 * parsed the fields, it makes a DMISTolPerpendicular from them and sets its secondary datum when
 * two or more datums were counted. It then adds the tolerance and a DMISOutput on the feature's
 * actual label as children, in that order.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISGDTPerpendicular : DMISGDTOrientation
    {
        public DMISGDTPerpendicular(XMLCreationContext a_context, String a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            DMISTolPerpendicular tol_perpendicular = new DMISTolPerpendicular(a_context.document, m_feature, a_name, m_id, m_tolerance, m_output_to_report, m_feature_material_condition, m_tolerance_zone, m_primary_feature_reference, m_primary_material_condition);

            if (m_number_datums >= 2)
            {
                tol_perpendicular.set_secondary_datum(m_secondary_feature_reference);
            }

            DMISOutput new_output = new DMISOutput(m_feature.label_actual, tol_perpendicular);
            this.add_child(tol_perpendicular);
            this.add_child(new_output);
        }
    }
}
