using System;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Runtime.InteropServices;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Used to announce that some PowerINSPECTs items can't be converted into
    /// DMIS because of the lack of support in the later.
    /// </summary>
    [ComVisible(false)]
    public class DMISNonSupported : DMISNode
    {
        private string m_sErrorMessage;
        private string m_sReason;

        public DMISNonSupported(string sItemName, string sItemID, string sReason)
        {
            // The message already carries the "$$" prefix, so it is emitted as a DMIS comment line
            // rather than as a statement.
            m_sErrorMessage = string.Format(
            "$$ Cannot convert to DMIS the item {0}, UniqueID - {1}",
                sItemName, sItemID);

            m_sReason = sReason;
        }

        /// <summary>
        /// Represents the state of the node as a DMIS program
        /// </summary>
        /// <param name="dmsType">Type of the DMIS program being written;
        /// 2D or 3D</param>
        /// <returns>string representation of the node</returns>
        public override string to_dms_str(dmisProgramType dmsType)
        {
            // The leading blank line separates the notice from the preceding statement.
            string sRetVal = "\r\n" + m_sErrorMessage + "\r\n";
            // The reason is written raw, without a "$$" prefix, so it must already be formatted as
            // a comment line; a null reason throws here.
            if (m_sReason.Length > 0 )
            {
                sRetVal += m_sReason + "\r\n";
            }

            return sRetVal;
        }
    }
}
