/*
 * Distance tolerance measured to a target feature that is given by its label string. The nominal
 * distance is wrapped in a DMISDouble that uses the document's length formatter. Its attributes
 * are DISTWRT, NOMINL, the nominal, the lower and upper tolerances, the target label and PT2PT.
 */
using System;
using System.Collections.Generic;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISTolDistWRT : DMISTolLoUpLength
    {
        private DMISDouble m_nominal;
        private string m_target_feature;

        public DMISTolDistWRT(DMISDocument a_document,
            String a_name,
            string a_id,

            string a_target,

            double a_nominal,

            double a_tol_lo,
            double a_tol_up,

            bool a_is_for_output) :

            base(a_document, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {
            // This constructor stores the magnitude of the nominal: -2.5 becomes 2.5, while zero
            // and positive values pass through unchanged.
            if (a_nominal < 0.0)
            {
                a_nominal *= -1.0;
            }

            // The value is assigned through the public property, which simply sets m_nominal.
            nominal = new DMISDouble(a_nominal, a_document.formatter_length);
            m_target_feature = a_target;
        }

        public DMISTolDistWRT(DMISDocument a_document,
            DMISFeature a_related_feature,
            String a_name,
            string a_id,

            string a_target,

            double a_nominal,

            double a_tol_lo,
            double a_tol_up,

            bool a_is_for_output) :

            base(a_document, a_related_feature, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {
            nominal = new DMISDouble(a_nominal, a_document.formatter_length);
            m_target_feature = a_target;
        }


        protected override List<IDMISExportable> attributes
        {
            get
            {
                // The target is written as a plain string rather than as a minor word, so it
                // appears exactly as passed in.
                return new List<IDMISExportable>()
                {
                    new DMISString("DISTWRT", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    new DMISString("NOMINL", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    nominal,
                    lo_tol,
                    up_tol,
                    new DMISStringSimple(m_target_feature),
                    new DMISString("PT2PT", DMISString.DMIS_STR_TYPE.MINOR_WORD)
                };
            }
        }

        /// <summary>
        /// The public setter lets callers replace the nominal after construction. The new value is
        /// used the next time the attributes are read.
        /// </summary>
        public DMISDouble nominal
        {
            get { return m_nominal; }
            set { m_nominal = value; }
        }
    }
}
