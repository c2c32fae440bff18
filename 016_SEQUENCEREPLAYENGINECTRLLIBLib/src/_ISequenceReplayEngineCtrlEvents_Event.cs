/*
 * Ties _ISequenceReplayEngineCtrlEvents to its event provider, which the runtime calls when
 * handlers are added or removed.
 */
using System.Runtime.InteropServices;

namespace SEQUENCEREPLAYENGINECTRLLIBLib
{
    [ComEventInterface(typeof(_ISequenceReplayEngineCtrlEvents), typeof(_ISequenceReplayEngineCtrlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _ISequenceReplayEngineCtrlEvents_Event
    {
    }
}
