/*
 * Exposes a COM probe-communications object to managed code. Every member is extern with a
 * runtime-implemented body, so each call is forwarded through the interop layer to the COM class
 * named by the Guid attribute. The class combines the probe communication interfaces with
 * property-bag persistence and stream persistence. One instance can therefore be configured,
 * saved, restored and used to send probe messages, each of which returns a PROBE_MESSAGE_TYPES
 * value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PHDRIVERLib
{
    /// <summary>
    /// ClassInterfaceType.None means no extra class interface is generated, so managed callers
    /// reach the COM object only through the interfaces listed here. ComImport makes construction
    /// create the COM object by its class GUID.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("ADB12291-4FC8-4171-ABDD-FB631167A730")]
    public class DefaultProbeCommunicationsClass : ISerialProbeCommunication, DefaultProbeCommunications, IProbeCommunication, CMMErrorMapInterface.IPersistPropertyBag, IPersistStream
    {
        /// <summary>
        /// This public EditConfiguration has its own DispId, while
        /// IProbeCommunication.EditConfiguration below is implemented explicitly. The interface a
        /// caller goes through therefore decides which slot is invoked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        public virtual extern void EditConfiguration([In] int hParentWindow);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitialiseProbeCommunications();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UninitialiseProbeCommunications();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")]
        public virtual extern PROBE_MESSAGE_TYPES SendMessage([MarshalAs(UnmanagedType.BStr), In] string bstrMsg);

        /// <summary>
        /// Returns one PROBE_MESSAGE_TYPES value and also fills pSendRetVal with a second one.
        /// dwTimeout is passed through unchanged, and its unit is defined by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")]
        public virtual extern PROBE_MESSAGE_TYPES SendMessageWithSynchReply(
            [MarshalAs(UnmanagedType.BStr), In] string bstrSendMsg,
            [ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")] out PROBE_MESSAGE_TYPES pSendRetVal,
            [In] uint dwTimeout);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetMessageProcessorObject(
            [MarshalAs(UnmanagedType.Interface), In] ProbeMessageProcessor pMessageProcessor);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IProbeCommunication.EditConfiguration([In] int hParentWindow);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OnCallIdleRepeatIntervalChanged([In] uint dwInterval);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitNew();

        /// <summary>
        /// This Load/Save pair handles property-bag persistence; the IStream pair further down are
        /// separate overloads chosen by argument type. fClearDirty and fSaveAllProperties are
        /// integers read as COM BOOLs, so zero means false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.Interface), In] CMMErrorMapInterface.IPropertyBag pPropBag,
            [MarshalAs(UnmanagedType.Interface), In] CMMErrorMapInterface.IErrorLog pErrorLog);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save(
            [MarshalAs(UnmanagedType.Interface), In] CMMErrorMapInterface.IPropertyBag pPropBag,
            [In] int fClearDirty,
            [In] int fSaveAllProperties);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// Declared void, so no result reaches the caller; with default interop signature handling,
        /// a failing HRESULT is raised as an exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save(
            [MarshalAs(UnmanagedType.Interface), In] IStream pstm,
            [In] int fClearDirty);

        /// <summary>
        /// Reports in pcbSize, as an unsigned 64-bit structure, the size a stream save may need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
