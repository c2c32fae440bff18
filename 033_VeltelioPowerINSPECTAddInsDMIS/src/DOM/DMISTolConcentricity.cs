/*
 * Concentricity tolerance zone that keeps the primary datum feature. Its attributes are CONCEN,
 * the tolerance zone and the datum's actual label.
 */
using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    public sealed class DMISTolConcentricity : DMISTolZone
    {
        private DMISFeature m_primary_datum;
        public DMISTolConcentricity(DMISDocument document,
            DMISFeature related_feature,
            String name,
            string id,
            double tol_zone,
            bool output_to_report,
            DMISFeature primary_datum) :
            base(document, related_feature, name, id, tol_zone, output_to_report)
        {
            m_primary_datum = primary_datum;
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // The datum is dereferenced only when the attributes are read. A null datum
                // therefore passes the constructor and fails only at output.
                return new List<IDMISExportable>()
                {
                    new DMISString("CONCEN", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    tol_zone,
                    new DMISStringSimple(m_primary_datum.label_actual)
                };
            }
        }
    }
}
