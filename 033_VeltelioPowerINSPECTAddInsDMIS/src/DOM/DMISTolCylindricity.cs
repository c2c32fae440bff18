/*
 * Cylindricity tolerance zone whose data and construction are those of the zone base. It only
 * supplies its attributes, CYLCTY and the tolerance zone, as a new list on each read.
 */
using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISTolCylindricity : DMISTolZone
    {
        public DMISTolCylindricity(DMISDocument a_document,
            DMISFeature a_related_feature,
            String a_name,
            string a_id,
            double a_tol_zone,
            bool a_is_for_output) :
            base(a_document, a_related_feature, a_name, a_id, a_tol_zone, a_is_for_output)
        {
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>()
                {
                    new DMISString("CYLCTY", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    tol_zone
                };
            }
        }
    }
}
