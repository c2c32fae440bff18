using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using System.Runtime.InteropServices;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// 3D object representation of Integer value.
    /// </summary>
    [ComVisible(false)]
    public class DMISInteger : IDMISExportable
    {
        // Value
        private int m_value;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_value">value</param>
        public DMISInteger(
            int a_value)
        {
            m_value = a_value;
        }

        /// <summary>
        /// Dump the object into DMIS string format.
        /// Made with DSM quirks handling
        /// </summary>
        /// <param name="a_dms_type">Type of dms program</param>
        /// <returns>Textual DMIS representation</returns>
        public string to_dms_str(
            dmisProgramType a_dms_type)
        {
            // Convert.ToString uses the current culture, but an int never contains a decimal
            // separator, so the output does not depend on locale.
            return Convert.ToString(m_value);
        }

        /// <summary>
        /// Gets wrapped value
        /// </summary>
        public int val
        {
            get { return m_value; }
        }
    }
}
