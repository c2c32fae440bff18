/*
 * A DMISStringSimple whose text is the DMIS mating-type keyword for the given enum value.
 */
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public sealed class DMISMatingType : DMISStringSimple
    {
        private dmisMatingType m_mating_type;

        public DMISMatingType(dmisMatingType mating_type)
        {
            m_mating_type = mating_type;
            // Only PT2PT, PT2LN, PT2PL and LN2LN set str, each to its own name. Every other value
            // falls to default and assigns nothing.
            switch (mating_type)
            {
                case dmisMatingType.PT2PT:
                    this.str = "PT2PT";
                    break;
                case dmisMatingType.PT2LN:
                    this.str = "PT2LN";
                    break;
                case dmisMatingType.PT2PL:
                    this.str = "PT2PL";
                    break;
                case dmisMatingType.LN2LN:
                    this.str = "LN2LN";
                    break;
                default:
                    break;
            }
        }
    }
}
