/*
 * Represents a DMIS line that assigns a quoted file path to a variable. The variable, path and
 * output type are set at construction and can be changed later through the setters. attributes
 * rebuilds its token list from the current values on every read, and tag_opening is empty, so no
 * keyword comes before those tokens.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
using PowerINSPECT;
using System.Windows;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISBTCPath : DMISNode
    {
        // data members
        private bool m_supported;
        private string m_variable;
        private string m_filepath;
        private dmisBTCOutputType m_filetype; // file type

        public bool supported
        {
            get { return m_supported; }
        }
        public DMISBTCPath(XMLCreationContext a_context, string a_filepath, string a_variable, dmisBTCOutputType a_type)
        {
            m_supported = true;
            m_variable = a_variable;
            m_filepath = a_filepath;
            m_filetype = a_type;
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
        public string filepath
        {
            get { return m_filepath; }
            set { m_filepath = value; }
        }
        public dmisBTCOutputType filetype
        {
            get { return m_filetype; }
            set { m_filetype = value; }
        }
        protected override List<IDMISExportable> attributes
        {
            get
            {
                // The tokens come in this order: variable, =", path, a dot, the name of the output
                // type's enum member, and a closing quote. For variable R, path P and member T
                // this gives R, =", P, ., T, " so the path and its extension sit inside one pair
                // of quotes.
                List<IDMISExportable> attributes = new List<IDMISExportable>()                    
                    {
                        new DMISStringSimple(variable), new DMISStringSimple("=\""), new DMISStringSimple(filepath), 
                        new DMISStringSimple("."), new DMISStringSimple(filetype.ToString()), new DMISStringSimple("\"")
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
