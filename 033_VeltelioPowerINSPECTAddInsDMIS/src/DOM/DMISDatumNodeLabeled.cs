/*
 * Common base for datum nodes such as DMISDatumSetup and DMISTranslation, fixing the label
 * prefixes given to DMISNodeLabeled.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public abstract class DMISDatumNodeLabeled: DMISNodeLabeled
    {
        public DMISDatumNodeLabeled(string sName) : base("D", "DA", sName, string.Empty)
        {
        }
    }
}
