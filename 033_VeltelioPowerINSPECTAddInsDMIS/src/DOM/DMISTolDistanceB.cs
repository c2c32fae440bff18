/*
 * Distance tolerance with a nominal distance formatted by the document's length formatter. The two
 * constructors differ only in whether a related feature reaches the base. Its attributes are
 * DISTB, NOMINL, the nominal, the lower and upper tolerances and PT2PT, with no target label.
 */
using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISTolDistanceB : DMISTolLoUpLength
    {
        private DMISDouble m_nominal;

        public DMISTolDistanceB(DMISDocument a_document,
            String a_name,
            string a_id,

            double a_nominal,

            double a_tol_lo,
            double a_tol_up,

            bool a_is_for_output) :

            base(a_document, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {
            // The nominal is stored as given, including its sign, and the formatter is read from
            // the document at construction.
            nominal = new DMISDouble(a_nominal, a_document.formatter_length);
        }

        public DMISTolDistanceB(DMISDocument a_document,
            DMISFeature a_related_feature,
            String a_name,
            string a_id,

            double a_nominal,

            double a_tol_lo,
            double a_tol_up,

            bool a_is_for_output) :

            base(a_document, a_related_feature, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {
            nominal = new DMISDouble(a_nominal, a_document.formatter_length);
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>()
                {
                    new DMISString("DISTB", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    new DMISString("NOMINL", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    nominal,
                    lo_tol,
                    up_tol,
                    new DMISString("PT2PT", DMISString.DMIS_STR_TYPE.MINOR_WORD)
                };
            }
        }
        /// <summary>
        /// The public setter lets callers replace the nominal after construction. The next read of
        /// the attributes emits the new value.
        /// </summary>
        public DMISDouble nominal
        {
            get { return m_nominal; }
            set { m_nominal = value; }
        }
    }
}
