/*
 * Options for the text scanner: a single string-input source, the end-of-line form (CRLF or LF) it
 * expects, and read modes naming what it skips: whitespace and line ends, whitespace only,
 * nothing, or IGNORE_CONT.
 */
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.TextProcessingTools
{
    #region Enumerations

    // ================
    // Enumerations
    // ================
    [ComVisible(false)]
    public enum tptScannerStringInput
    {
        STRING_INPUT = 0
    }

    [ComVisible(false)]
    public enum tptScannerModeEOL
    {
        CRLF = 0,
        LF = 1
    }

    [ComVisible(false)]
    public enum tptScannerModeRead
    {
        IGNORE_WHITESPACE_EOL = 0,

        IGNORE_WHITESPACE = 1,

        IGNORE_NONE = 2,

        IGNORE_CONT = 3
    }  

    #endregion

}
