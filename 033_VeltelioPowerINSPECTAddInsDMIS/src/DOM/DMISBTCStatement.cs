/*
 * Represents a DMIS line that sets a variable to a value. It writes three tokens, the variable, an
 * equals sign and the value, with no quoting. tag_opening is empty, both fields can be changed
 * through setters, and output is left to the DMISNode base.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
using PowerINSPECT;
using System.Windows;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISBTCStatement : DMISNode
    {
        // data members
        private bool m_supported;
        private string m_variable;
        private string m_value;

        public bool supported
        {
            get { return m_supported; }
        }
        public DMISBTCStatement(XMLCreationContext a_context, string a_variable, string a_value)
        {
            m_supported = true;
            m_variable = a_variable;
            m_value = a_value;
        }
        protected override string tag_opening
        {
            get { return ""; }
        }

        // BTC Path aacessors
        public string variable
        {
            get { return m_variable; }
            set { m_variable = value; }
        }
        public string value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        protected override List<IDMISExportable> attributes
        {
            get
            {
                // The list is rebuilt on each read, so values changed through the setters are
                // picked up. With variable V and value 5 the tokens are V, = and 5. A null value
                // is passed unchanged to DMISStringSimple.
                List<IDMISExportable> attributes = new List<IDMISExportable>()                    
                    {
                        new DMISStringSimple(variable), new DMISStringSimple("="), new DMISStringSimple(value)
                    };
                return attributes;
            }

        }

        public void create_from_xml(XMLCreationContext a_context)
        {
        }
        public override string to_dms_str(dmisProgramType dsmType)
        {
            return ( base.to_dms_str(dsmType) );
        }

    }
}
