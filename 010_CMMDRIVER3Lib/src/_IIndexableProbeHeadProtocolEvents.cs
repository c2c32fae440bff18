/*
 * Declares the dispatch event interface raised when an indexable probe head's A and B angles
 * change, and the matching delegate for managed subscribers.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("573363C4-ABE2-11D4-97C4-0010B50AA7D5")]
    [ComImport]
    public interface _IIndexableProbeHeadProtocolEvents
    {
        /// <summary>
        /// Both angles arrive in one call, so a handler receives the A and B values together rather
        /// than one at a time.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ProbeHeadAnglesChanged([In] double A, [In] double B);
    }

    [ComVisible(false)]
    public delegate void _IIndexableProbeHeadProtocolEvents_ProbeHeadAnglesChangedEventHandler([In] double A, [In] double B);
}
