using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Represents a comment which looke like this:
    /// $$ COMMENT
    /// </summary>
    [ComVisible(false)]
    public class DMISComment : DMISNode
    {
        /// <summary>
        /// List of comment strings.
        /// </summary>
        private string[] m_arrStrings;
        /// <summary>
        /// Constructor; creates a comment from the given strings
        /// </summary>
        public DMISComment(params string[] sList)
        {
            m_arrStrings = sList;
        }

        

        /// <summary>
        /// Represents the state of the node as a DMIS program
        /// </summary>
        /// <param name="dmsType">Type of the DMIS program being written;
        /// 2D or 3D</param>
        /// <returns>string representation of the node</returns>
        public override string to_dms_str(dmisProgramType dmsType)
        {
            string sRetVal = string.Empty;

            // Each entry becomes its own "$$" line, so a multi-line comment is passed as several
            // strings rather than one string with embedded breaks.
            for (int i = 0; i < m_arrStrings.Length; i++)
            {
                // An entry that is exactly "\r\n" is emitted as a bare blank line with no "$$"
                // prefix, which lets callers insert spacing between comment blocks.
                if(m_arrStrings[i] != "\r\n")
                    sRetVal += "$$" + m_arrStrings[i] + "\r\n";
                else
                {
                    sRetVal += "\r\n";
                }
                
            }
            // An empty parameter list yields an empty string, so the node adds nothing to the
            // program text.
            return sRetVal;
        }
    }
}
