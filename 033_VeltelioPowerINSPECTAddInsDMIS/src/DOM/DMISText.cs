/*
 * Writes a DMIS TEXT statement from a text type and a message. The attributes are the enum
 * member's name, from ToString, followed by the message wrapped in single quotes; the text is
 * stored as given, with no escaping.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISText : DMISNode
    {
        private Common.dmisTextType m_type;
        private string m_output;

        public DMISText(string a_text, Common.dmisTextType a_type)
        {
            m_output = a_text;
            m_type = a_type;
        }

        protected override string tag_opening
        {
            get { return "TEXT"; }
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>()
				{
					new DMISStringSimple(m_type.ToString()),
                    new DMISStringSimple("'" + m_output + "'")
				};
            }
        }

        public override string to_dms_str(dmisProgramType dsmType)
        {
            return base.to_dms_str(dsmType);
        }
    }
}
