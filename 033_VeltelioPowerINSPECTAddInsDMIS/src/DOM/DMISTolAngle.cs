/*
 * Angular tolerance with lower and upper limits. Its two constructors differ only in whether a
 * related feature is passed to the base.
 */
using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISTolAngle : DMISTolLoUpAngle
    {
        public DMISTolAngle(DMISDocument a_document,
            String a_name,
            string a_id,

            Angle a_tol_lo,
            Angle a_tol_up,

            bool a_is_for_output) :
            
            base(a_document, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {
        }

        public DMISTolAngle(DMISDocument a_document,
            DMISFeature a_related_feature,
            String a_name,
            string a_id,

            Angle a_tol_lo,
            Angle a_tol_up,

            bool a_is_for_output) :

            base(a_document, a_related_feature, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // Builds a new list on each read: the minor word ANGL, then the lower and upper
                // tolerances held by the base, in that order.
                return new List<IDMISExportable>()
                {
                    new DMISString("ANGL", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    lo_tol,
                    up_tol,
                };
            }
        }
    }
}
