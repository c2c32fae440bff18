/*
 * Base class for mating statements, which passes "M" and "MA" to the labeled base. Its output is
 * the node label, an equals sign and the base output, or an empty string when the node is not
 * marked for output.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DMISMating : DMISNodeLabeled
    {
        protected DMISMating(string a_name, string a_id)
            : base("M", "MA", a_name, a_id)
        { } //End of constructor

        public override string to_dms_str(dmisProgramType dmsType)
        {
            if (is_to_output)
            {
                return String.Format("{0}={1}", label(), base.to_dms_str(dmsType));
            }
            else
            {
                return String.Empty;
            }
        } //End of method, to_dms_str
    }
}
