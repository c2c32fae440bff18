/*
 * Circular runout tolerance zone that names a datum definition and one or two referenced features.
 * The constructor stores the first feature and leaves the second null. set_secondary_feature can
 * add a second feature later. The attributes are CRNOUT, the zone, and then the actual labels of
 * the datum, the first feature and, if set, the second feature.
 */
using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    public sealed class DMISTolCircularRunout : DMISTolZone
    {
        private DMISDatumDefinition m_datum;
        private DMISFeature m_first_feature_reference;
        private DMISFeature m_second_feature_reference;

        public DMISTolCircularRunout(DMISDocument document,
            DMISFeature related_feature,
            String name,
            string id,
            double tol_zone,
            bool output_to_report,
            DMISDatumDefinition datum,
            DMISFeature feature) :
            base(document, related_feature, name, id, tol_zone, output_to_report)
        {
            m_datum = datum;
            m_first_feature_reference = feature;
            m_second_feature_reference = null;
        }

        public void set_secondary_feature(DMISFeature a_second_feature)
        {
            // Passing null removes the second feature from the output again.
            m_second_feature_reference = a_second_feature;
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // The list has four entries without a second feature and five with one. The datum
                // and the first feature are dereferenced here, so both must be non-null when the
                // attributes are read.
                List<IDMISExportable> attrs = new List<IDMISExportable>();

                attrs.Add(new DMISString("CRNOUT", DMISString.DMIS_STR_TYPE.MINOR_WORD));
                attrs.Add(tol_zone);
                attrs.Add(new DMISStringSimple(m_datum.label_actual));
                attrs.Add(new DMISStringSimple(m_first_feature_reference.label_actual));
                if (m_second_feature_reference != null)
                {
                    attrs.Add(new DMISStringSimple(m_second_feature_reference.label_actual));
                }

                return attrs;
            }
        }
    }
}
