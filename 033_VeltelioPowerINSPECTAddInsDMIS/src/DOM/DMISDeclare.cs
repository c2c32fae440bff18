/*
 * Models a DECL statement that declares one variable, with LOCAL scope and a size of 512 for
 * character variables. This class supplies only the DECL tag and the attribute list, and its
 * to_dms_str passes straight to the base class to build the text.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public class DMISDeclare : DMISNode
    {
        bool m_supported;
        string m_scope;
        string m_variable_name;
        private dmisDeclareType m_type;
        private string m_char_size;

        public bool supported 
        { 
            get => m_supported;
        }

        public DMISDeclare(string a_variable, dmisDeclareType a_type )
        {
            m_supported = true;
            m_variable_name = a_variable;
            m_type = a_type;
            m_scope = "LOCAL";
            m_char_size = "512";
        }

        protected override string tag_opening
        {
            get
            {
                return "DECL";
            }
        }
        /// <summary>
        /// The order is scope, type name, then the size for CHAR only, then the variable name. A
        /// CHAR variable gives LOCAL, CHAR, 512, name, and every other type gives three entries.
        /// </summary>
        override protected List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> list = new List<IDMISExportable>();
                list.Add(new DMISStringSimple(m_scope));
                list.Add(new DMISStringSimple(m_type.ToString()));
                if(m_type == dmisDeclareType.CHAR)
                    list.Add(new DMISStringSimple(m_char_size));
                list.Add(new DMISStringSimple(m_variable_name));
                return list;
            }
        }

        public override string to_dms_str(dmisProgramType dsmType)
        {
            return base.to_dms_str(dsmType);
        }
    }
}
