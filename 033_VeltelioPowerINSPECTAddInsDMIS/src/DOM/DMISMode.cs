/*
 * Emits a DMIS MODE statement whose only attribute is the stored mode text. The shared DMISNode
 * writer renders it as the tag, a slash, then that attribute's text and a line break.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISMode : DMISNode
    {
        private bool m_supported;
        private string m_mode;

        public bool supported
        {
            get { return m_supported; }
        }

        /// <summary>
        /// supported is set true here and no member of this class changes it, so every instance
        /// reports itself supported.
        /// </summary>
        public DMISMode(XMLCreationContext a_context, string mode_val) 
        { 
            m_supported = true;
            mode = mode_val;
        }

        protected override string tag_opening
        {
            get { return "MODE"; }
        }

        public string mode
        {
            get { return m_mode; }
            set { m_mode = value; }
        }
        /// <summary>
        /// A new list is built on each read, so a change to mode shows up in the next export.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>
                {
                    new DMISStringSimple(mode)
                };
            }
        }

        public void create_from_xml(XMLCreationContext a_context)
        {
        }

        public override string to_dms_str(dmisProgramType dsmType)
        {
            return base.to_dms_str(dsmType);
        }
    }
}
