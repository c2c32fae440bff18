/*
 * Diameter tolerance with lower and upper limits and an optional priority. Two constructors leave
 * the priority as UNDEF, and a third takes it as an argument. The attributes are DIAM, the lower
 * and upper tolerances and, when a priority is set, a MAJOR or MINOR word.
 */
using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISTolDiameter : DMISTolLoUpLength
    {
        /// <summary>
        /// UNDEF means that no priority word is written.
        /// </summary>
        private dmisPriority m_priority;

        public DMISTolDiameter(DMISDocument a_document,
            String a_name,
            string a_id,

            double a_tol_lo,
            double a_tol_up,

            bool a_is_for_output) :

            base(a_document, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {
            m_priority = dmisPriority.UNDEF;
        }

        public DMISTolDiameter(DMISDocument a_document,
            DMISFeature a_related_feature,
            String a_name,
            string a_id,

            double a_tol_lo,
            double a_tol_up,

            bool a_is_for_output) :

            base(a_document, a_related_feature, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {
            m_priority = dmisPriority.UNDEF;
        }

        public DMISTolDiameter(DMISDocument a_document,
            DMISFeature a_related_feature,
            String a_name,
            string a_id,

            double a_tol_lo,
            double a_tol_up,

            dmisPriority a_priority,

            bool a_is_for_output) :

            base(a_document, a_related_feature, a_name, a_id, a_tol_lo, a_tol_up, a_is_for_output)
        {
            m_priority = a_priority;
        }

        public dmisPriority priority
        {
            get { return m_priority; }
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> attrs = new List<IDMISExportable>();

                attrs.Add(new DMISString("DIAM", DMISString.DMIS_STR_TYPE.MINOR_WORD));
                attrs.Add(lo_tol);
                attrs.Add(up_tol);
                // UNDEF adds nothing, MAJOR adds MAJOR, and any other value adds MINOR. For
                // example, a priority of MAJOR gives DIAM, lower, upper, MAJOR.
                if (priority != dmisPriority.UNDEF)
                {
                    if (priority == dmisPriority.MAJOR)
                        attrs.Add(new DMISStringSimple("MAJOR"));
                    else
                        attrs.Add(new DMISStringSimple("MINOR"));
                }

                return attrs;
            }
        }
    }
}
