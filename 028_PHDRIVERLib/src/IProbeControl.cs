/*
 * Extends the indexable probe head interface with control of the communications link. A caller
 * assigns an IProbeCommunication object, opens and closes communications, switches manual mode,
 * sets angles synchronously or asynchronously, and formats message and status codes as text. The
 * interface is dual, so each member is also reachable by its DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PHDRIVERLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("AB513476-D432-459B-A7E7-37A1363FD02A")]
    public interface IProbeControl : IIndexableProbeHeadProtocol
    {
        /// <summary>
        /// The three inherited methods are redeclared with new and the same DispIds so they take
        /// the first vtable slots, because interop interfaces do not take slots from a base
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        new status SetAngles([In] double A, [In] double B);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        new void GetAngles(out double A, out double B);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        new bool AnglesAreTrusted([In] bool TrustInitialValues);

        /// <summary>
        /// The setter and getter share DispId 1610809344 and form one COM property. The setter
        /// takes an IProbeCommunication, but the getter returns a plain IUnknown, so callers cast
        /// the result themselves.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void set_ProbeCommunicationsObject(
          [MarshalAs(UnmanagedType.Interface), In] IProbeCommunication ppProbeCommunication);

        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_ProbeCommunicationsObject();

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")]
        PROBE_MESSAGE_TYPES OpenCommunications();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809347)]
        void CloseCommunications();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809351)]
        [return: ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")]
        PROBE_MESSAGE_TYPES SetManualMode([In] bool newVal);

        /// <summary>
        /// bAsync is an integer flag passed through as is. The result is a PROBE_MESSAGE_TYPES
        /// value, not the status type that SetAngles returns.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")]
        PROBE_MESSAGE_TYPES SetAnglesEx([In] double dA, [In] double dB, [In] int bAsync);

        /// <summary>
        /// Both arguments are marshalled as VARIANTs in both directions, so the COM side can
        /// replace the boxed values with whatever type it writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809353)]
        void GetAnglesV(
          [MarshalAs(UnmanagedType.Struct), In, Out] ref object pdA,
          [MarshalAs(UnmanagedType.Struct), In, Out] ref object pdB);

        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatProbeMessageType(
          [ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")] [In] PROBE_MESSAGE_TYPES nMsg);

        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatStatusMessageType(
          [ComAliasName("PHDRIVERLib.PROBE_STATUS_SETTINGS")] [In] PROBE_STATUS_SETTINGS nMsg);

        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EditConfiguration([In] int hParentWindow);
    }
}
