using System.Collections.Generic;

using Veltelio.PowerINSPECT.Libraries.CSharpTools;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Optimization
{
    /// <summary>
    /// Ques of movesets
    /// Plunging move is cached unless another move goes so FPMOV, FMOV do not belong to the que and are converted to GOTO.
    /// </summary>
    public class OptimizePlunging
    {
        /// <summary>
        /// The constructor does not set nexus, so it stays null until a caller assigns it.
        /// </summary>
        public OptimizePlunging()
        {
        }

        /// <summary>
        /// Queue of plunge moves (FMB, CDMOV)
        /// </summary>
        public TypeNexusContainer nexus;
    }
}
