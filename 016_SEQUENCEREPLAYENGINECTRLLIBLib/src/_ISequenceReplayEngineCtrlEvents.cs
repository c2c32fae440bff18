/*
 * Declares the dispatch event interface for seven parameterless click events: next step, rewind,
 * suspend, EStop, replay, back one step and full stop. The sink helper implements it so the
 * control can call into managed handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SEQUENCEREPLAYENGINECTRLLIBLib
{
    /// <summary>
    /// Dispatch-only, so the source calls each method by its DispId, 1 to 7. These numbers must
    /// match the control's and must not be renumbered.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("19FCB8FD-10D3-4114-AF81-E56A5AF39E24")]
    public interface _ISequenceReplayEngineCtrlEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnClickedDoNextStep();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnClickedRewind();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnClickedSuspend();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnClickedEStop();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnClickedReplay();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnClickedBackOneStep();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnClickedFullStop();
    }
}
