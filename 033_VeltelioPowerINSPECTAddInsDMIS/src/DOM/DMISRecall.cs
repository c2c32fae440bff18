/*
 * Models a RECALL statement that brings back a stored alignment, written with the alignment's
 * actual label as a minor word. As an IPIRecreatable item it is recreated by vivify, which only
 * records the alignment as the document's last used one.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public class DMISRecall : DMISNode, IPIRecreatable
    {
        #region Member data

        DMISAlignment m_alignment;
        bool m_vivified;

        #endregion Member data

        public DMISRecall(DMISAlignment a_alignment)
        {
            m_alignment = a_alignment;
        }

        protected override string tag_opening => "RECALL";
        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>() { new DMISString(m_alignment.label_actual,  DMISString.DMIS_STR_TYPE.MINOR_WORD) };
            }
        }

        public DMISAlignment alignment
        {
            get
            {
                return m_alignment;
            }
        }

        // IPIRecreatable methods
        public bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            // The three arguments are not used. The node's document must be set, because its last
            // used alignment is overwritten here, and the call then always reports success.
            document.alignment_used_last = m_alignment;
            m_vivified = true;  
            return m_vivified;
        }
        public bool vivified
        {
            get
            {
                return m_vivified;
            }
        }
        public int pi_unique_id
        {
            get
            {
                return (-1);
            }
        }
    }
}
