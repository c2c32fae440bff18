/*
 * A DMISStringSimple whose text is the DMIS keyword BF or FZ for the given mating method.
 */
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public sealed class DMISMatingMethod : DMISStringSimple
    {
        private dmisMatingMethod m_mating_method;

        public DMISMatingMethod(dmisMatingMethod mating_method)
        {
            m_mating_method = mating_method;
            // Any other enum value leaves str as the base class left it.
            switch (mating_method)
            {
                case dmisMatingMethod.BF:
                    this.str = "BF";
                    break;
                case dmisMatingMethod.FZ:
                    this.str = "FZ";
                    break;
            }
        }
    }
}
