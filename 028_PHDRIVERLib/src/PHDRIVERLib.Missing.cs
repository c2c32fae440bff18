/*
 * Declares COM interop types for the probe head driver. They are a serial probe communication
 * interface and its creatable coclass interface, empty stream and message processor interfaces, a
 * 64-bit unsigned integer struct, status enums, and two event source interfaces with their hidden
 * event interfaces and handler delegates. A delegate added through an event interface is wrapped
 * by the event provider, which connects a sink to the native object. The native object then calls
 * the dispinterface member with the matching DispId, and that call reaches the delegate.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PHDRIVERLib
{
    [ComImport]
    [Guid("3E7B573B-5135-4DF1-90B6-B7DFFBD85DE9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISerialProbeCommunication
    {
        /// <summary>
        /// The parent window handle is passed as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        void EditConfiguration([In] int hParentWindow);
    }

    /// <summary>
    /// Same IID as ISerialProbeCommunication, so the object created by new
    /// DefaultProbeCommunications() is queried for that interface.
    /// </summary>
    [ComImport]
    [Guid("3E7B573B-5135-4DF1-90B6-B7DFFBD85DE9")]
    [CoClass(typeof(DefaultProbeCommunicationsClass))]
    public interface DefaultProbeCommunications : ISerialProbeCommunication
    {
    }

    [ComImport]
    [Guid("34BBFA55-0D10-4CCA-88F3-5AD730BB5D89")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ProbeMessageProcessor
    {
    }

    [ComImport]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream
    {
    }

    /// <summary>
    /// Pack = 8 with a single ulong gives an 8-byte struct laid out like the COM ULARGE_INTEGER,
    /// where QuadPart holds the whole value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    /// <summary>
    /// Numbered from 1, so default(status), which is 0, names no member.
    /// </summary>
    public enum status
    {
        ActionOK = 1,
        ActionDenied = 2,
        ActionPending = 3,
        ActionError = 4,
        ActionMultaxError = 5,
        ActionScanningError = 6,
        ActionQueued = 7
    }

    /// <summary>
    /// No members are declared, but the events still pass any int through, since an enum value need
    /// not match a named member.
    /// </summary>
    public enum PROBE_MESSAGE_TYPES
    {
    }

    public enum PROBE_STATUS_SETTINGS
    {
    }

    [ComImport]
    [Guid("BA9471F3-002C-4219-8A09-DFF96BF7CFA6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IProbeEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProbeAngleChanged([In] double A, [In] double B);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProbeStatusChanged(
          [ComAliasName("PHDRIVERLib.PROBE_STATUS_SETTINGS")] [In] PROBE_STATUS_SETTINGS dwBitIndex,
          [In] bool bValue);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MessageProcessed(
          [ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")] [In] PROBE_MESSAGE_TYPES nMsg);
    }

    [ComEventInterface(typeof(_IProbeEvents), typeof(_IProbeEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _IProbeEvents_Event
    {
    }

    /// <summary>
    /// Each delegate has the same parameters as its event method, so the provider can forward the
    /// call unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IProbeEvents_ProbeAngleChangedEventHandler([In] double A, [In] double B);

    [ComVisible(false)]
    public delegate void _IProbeEvents_ProbeStatusChangedEventHandler(
      [ComAliasName("PHDRIVERLib.PROBE_STATUS_SETTINGS")] [In] PROBE_STATUS_SETTINGS dwBitIndex,
      [In] bool bValue);

    [ComVisible(false)]
    public delegate void _IProbeEvents_MessageProcessedEventHandler(
      [ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")] [In] PROBE_MESSAGE_TYPES nMsg);

    [ComImport]
    [Guid("573363C4-ABE2-11D4-97C4-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IIndexableProbeHeadProtocolEvents
    {
        /// <summary>
        /// Carries the same A and B pair as _IProbeEvents.ProbeAngleChanged, under its own source
        /// interface and provider.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProbeHeadAnglesChanged([In] double A, [In] double B);
    }

    [ComEventInterface(typeof(_IIndexableProbeHeadProtocolEvents), typeof(_IIndexableProbeHeadProtocolEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _IIndexableProbeHeadProtocolEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void _IIndexableProbeHeadProtocolEvents_ProbeHeadAnglesChangedEventHandler([In] double A, [In] double B);
}
