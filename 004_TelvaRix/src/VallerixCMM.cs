/*
 * Declares the managed side of a COM component: creatable coclass wrappers whose extern methods
 * are forwarded by the runtime to the COM object, the IDispatch event interfaces some of them
 * raise, and matching delegate types for subscribing to those events. Most classes also implement
 * a shared dialog interface with Show and Hide. The configuration class also follows the
 * property-bag persistence protocol. A command enum lists numbered operations. No method here has
 * a managed body; every call crosses into the COM implementation.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TelvaRix
{
    /// <summary>
    /// ClassInterface None exposes only the listed interfaces, so callers must cast to
    /// IVallerixConfig or IPersistPropertyBag rather than rely on members of the class itself.
    /// </summary>
    [ComImport, Guid("A27B9099-84FD-4AC2-89AC-92692FE56D26"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class VallerixConfigClass : IVallerixConfig, VallerixConfig, IVallerixConfigInternal, PelviVo.IPersistPropertyBag
    {
        /// <summary>
        /// InternalCall with extern means the runtime supplies the body and dispatches the call to
        /// the underlying COM object. hParent is passed by value as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public extern virtual void Edit([In] int hParent);
        /// <summary>
        /// SpecialName marks this as a property accessor that takes an argument. The string is
        /// marshalled as a BSTR and the int result comes back directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName, DispId(1610743819)]
        public extern virtual int get_ConfiguredKeyPress([In, MarshalAs(UnmanagedType.BStr)] string key_press);
        /// <summary>
        /// Under the IPersistPropertyBag protocol a client initialises the object once, either with
        /// InitNew for a fresh state or with Load from an existing bag, before calling Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void InitNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] PelviVo.IPropertyBag pPropBag, [In, MarshalAs(UnmanagedType.Interface)] PelviVo.IErrorLog pErrorLog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] PelviVo.IPropertyBag pPropBag, [In] int fClearDirty, [In] int fSaveAllProperties);
    }

    /// <summary>
    /// The source interface name ends in a double null because ComSourceInterfaces takes a
    /// null-separated list; the runtime uses it to wire OnButtonClear to the
    /// _IVallerixErrorDlgEvents_Event add and remove accessors.
    /// </summary>
    [ComSourceInterfaces("TelvaRix._IVallerixErrorDlgEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("7D0CF9EF-28F2-4464-87E6-CAFBCFB5891B")]
    public class VallerixErrorDlgClass : IModelessMsgDlg, VallerixErrorDlg, _IVallerixErrorDlgEvents_Event
    {
        /// <summary>
        /// The default of 0 lets C# callers omit the argument; the COM object then receives 0 as
        /// hParent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public extern virtual void Show([In] int hParent = 0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public extern virtual void Hide();
    }

    /// <summary>
    /// This class exposes no events, unlike the two dialog classes that declare
    /// ComSourceInterfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("20992C8B-EDB7-4F38-BE77-0948601ECDB6"), ClassInterface(ClassInterfaceType.None)]
    public class VallerixErrorStatusClass : IVallerixErrorStatus, VallerixErrorStatus
    {
        /// <summary>
        /// The returned BSTR is converted into a managed string by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743815)]
        public extern virtual string Dump();
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("81488450-B14A-4EF1-A1A4-5F23AE809C9B")]
    public class VallerixStatusClass : IVallerixStatus, VallerixStatus
    {
        /// <summary>
        /// This Dump uses a different DispId from the error status Dump, so each is resolved on its
        /// own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string Dump();
    }

    /// <summary>
    /// Like the error dialog, events are wired through _IVallerixTakePointDlgEvents, here raising
    /// OnButtonTakePoint.
    /// </summary>
    [ComSourceInterfaces("TelvaRix._IVallerixTakePointDlgEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None), Guid("A85C6600-C5DB-4EC2-9382-5DC92DA716FA")]
    public class VallerixTakePointDlgClass : IModelessMsgDlg, VallerixTakePointDlg, _IVallerixTakePointDlgEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public extern virtual void Show([In] int hParent = 0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public extern virtual void Hide();
    }

    /// <summary>
    /// Members are numbered explicitly from 0 to 10. Any code that passes them as integers relies
    /// on these numbers, so add new members at the end rather than renumbering.
    /// </summary>
    public enum panCommands
    {
        panVIRTUAL_OK = 0,
        panVIRTUAL_CANCEL = 1,
        panVIRTUAL_CANCEL_ALL = 2,
        panCANCEL_POINT = 3,
        panRUN_PROGRAM = 4,
        panSTEP_PROGRAM = 5,
        panPAUSE_PROGRAM = 6,
        panSTOP_PROGRAM = 7,
        panTAKE_POINT = 8,
        panINTERMEDIATE_POINT = 9,
        panOPTION_1 = 10,
    }

    /// <summary>
    /// There is no ComSourceInterfaces attribute here, so this dialog offers Show and Hide but no
    /// events to subscribe to.
    /// </summary>
    [ComImport, Guid("76D2E297-D3BA-4FB7-928A-455E0169E2F9"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class panVallerixInfoDlgClass : IModelessMsgDlg, panVallerixInfoDlg
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public extern virtual void Show([In] int hParent = 0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public extern virtual void Hide();
    }

    /// <summary>
    /// As an IDispatch interface, each event is invoked by its DispId rather than by vtable
    /// position. Changing a DispId would therefore stop that event from arriving. PreserveSig keeps
    /// the signatures as declared, without HRESULT-to-exception translation.
    /// </summary>
    [ComImport, Guid("D7701EEF-CE6F-4EFC-A3CF-D642FC4F5C6B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVallerixCMMEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnReply([In, MarshalAs(UnmanagedType.BStr)] string bsReply);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnError([In] int eError);
    }

    [ComImport, Guid("D2DC1232-E21F-4ADB-A64A-44D77716C111"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVallerixErrorDlgEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnButtonClear();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("CDF0DE9D-79EE-4F34-A90D-D5BDA8976646"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVallerixTakePointDlgEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnButtonTakePoint();
    }

    /// <summary>
    /// No class in this file lists this interface as an event source.
    /// </summary>
    [ComImport, Guid("F2B64477-197F-4CF4-8ECF-854D1E841F03"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVallerixTimerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTimer();
    }

    /// <summary>
    /// Each delegate's parameters match the corresponding event interface method, so a handler can
    /// stand in for that event. For example, OnErrorEventHandler(int) pairs with OnError(int).
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVallerixTimerEvents_OnTimerEventHandler();

    [ComVisible(false)]
    public delegate void _IVallerixCMMEvents_OnErrorEventHandler([In] int eError);

    [ComVisible(false)]
    public delegate void _IVallerixErrorDlgEvents_OnButtonClearEventHandler();

    /// <summary>
    /// The BStr marshalling mirrors OnReply, so a reply string reaches the handler as a managed
    /// string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVallerixCMMEvents_OnReplyEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bsReply);

    [ComVisible(false)]
    public delegate void _IVallerixTakePointDlgEvents_OnButtonTakePointEventHandler();
}
