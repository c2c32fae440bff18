/*
 * Parameterless delegate that a sink calls for the EStop click.
 */
using System.Runtime.InteropServices;

namespace SEQUENCEREPLAYENGINECTRLLIBLib
{
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineCtrlEvents_OnClickedEStopEventHandler();
}
