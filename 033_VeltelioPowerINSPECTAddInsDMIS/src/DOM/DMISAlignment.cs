/*
 * Defines the base alignment node of the DMIS document tree. The context-based constructor records
 * the new alignment as the context's latest one and registers it by id. The save-based constructor
 * only wraps an existing save node. Subclasses supply the labels and vivify. vivified becomes true
 * once m_pi_unique_id, which starts at -1, holds a non-negative value.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DMISAlignment : DMISNode,
                                          IDMISNodeLabeled, IPIRecreatable
    {
        public DMISAlignment(XMLCreationContext a_context,
                                 String a_id)
            : base(a_context)
        {
            m_id = a_id;
            // Every alignment built from XML replaces the previous one as alignment_last, so later
            // parsing sees the most recent alignment.
            a_context.alignment_last = this;
            a_context.alignments_id.Add(a_id, this);
        }

        public DMISAlignment(DMISSave a_save)

        {
            m_save = a_save;
        }

        /// <summary>
        /// The default creates nothing and leaves m_pi_unique_id at -1, so vivified stays false.
        /// </summary>
        public virtual bool vivify(IPIDocument a_doc,
                                   ISequenceGroup a_sequence_group,
                                   ISequenceItems a_sequence_items)
        { return false; }
        public bool vivified { get { return pi_unique_id >= 0; } }
        public int pi_unique_id { get { return m_pi_unique_id; } }
        public abstract String label_name { get; }
        public String label_nominal { get { return label(dmisDefinitionType.NOMINAL); } }
        public String label_actual { get { return label(dmisDefinitionType.ACTUAL); } }
        public abstract String label(dmisDefinitionType lblType);
        public abstract String label();
        public String id { get { return m_id; } }
        protected DMISSave save { get { return m_save; } }

        protected DMISSave m_save;
        /// <summary>
        /// -1 means no PowerINSPECT item has been created yet; vivified tests for a value of at
        /// least 0.
        /// </summary>
        protected int m_pi_unique_id = -1;
        protected String m_id = "";
    }
}
