/*
 * Defines the IUnknown-based COM interface through which probe messages are sent as BSTR strings,
 * with each send classified by a PROBE_MESSAGE_TYPES result. DefaultProbeCommunicationsClass
 * implements it, and IProbeControl accepts it as its communications object. Because the interface
 * is IUnknown-based, the declaration order here is the vtable order, so members must not be
 * reordered or inserted.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PHDRIVERLib
{
    [ComImport]
    [Guid("15E9A144-D286-4645-8298-532AE621AB7E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProbeCommunication
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitialiseProbeCommunications();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UninitialiseProbeCommunications();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")]
        PROBE_MESSAGE_TYPES SendMessage([MarshalAs(UnmanagedType.BStr), In] string bstrMsg);

        /// <summary>
        /// Besides its return value, it writes a second PROBE_MESSAGE_TYPES value through
        /// pSendRetVal. dwTimeout is an unsigned count whose unit the implementation defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")]
        PROBE_MESSAGE_TYPES SendMessageWithSynchReply(
          [MarshalAs(UnmanagedType.BStr), In] string bstrSendMsg,
          [ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")] out PROBE_MESSAGE_TYPES pSendRetVal,
          [In] uint dwTimeout);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetMessageProcessorObject(
          [MarshalAs(UnmanagedType.Interface), In] ProbeMessageProcessor pMessageProcessor);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EditConfiguration([In] int hParentWindow);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCallIdleRepeatIntervalChanged([In] uint dwInterval);
    }
}
