/*
 * Angular tolerance with a nominal angle. Both constructors pass the limits to the base and wrap
 * the angle in a DMISAngle that uses the document's angle formatter. They differ only in whether a
 * related feature reaches the base. Its attributes are ANGLB, the angle, and then the lower and
 * upper tolerances.
 */
using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISTolAngleB : DMISTolLoUpAngle
    {
        private DMISAngle m_angle;

        public DMISTolAngleB(DMISDocument a_document,
            String a_name,
            string a_id,

            Angle a_angle,

            Angle a_tol_lo,
            Angle a_tol_up,

            bool a_is_for_output) :

            base(a_document, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {

            // The formatter is read from the document at construction, so the document must be
            // non-null here and not only at output time.
            m_angle = new DMISAngle(a_angle, a_document.formatter_angle);
        }

        public DMISTolAngleB(DMISDocument a_document,
            DMISFeature a_related_feature,
            String a_name,
            string a_id,

            Angle a_angle,

            Angle a_tol_lo,
            Angle a_tol_up,

            bool a_is_for_output) :

            base(a_document, a_related_feature, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {

            m_angle = new DMISAngle(a_angle, a_document.formatter_angle); 
        }

        public DMISAngle angle
        {
            get { return m_angle; }
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // The angle comes before the limits, so the output reads as the minor word, the
                // nominal angle, then the lower and upper values.
                return new List<IDMISExportable>()
                {
                    new DMISString("ANGLB", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    angle,
                    lo_tol,
                    up_tol
                };
            }
        }
    }
}
