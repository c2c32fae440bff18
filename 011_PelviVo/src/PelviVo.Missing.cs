/*
 * Declares COM interop types through which managed code creates and calls this library's native
 * classes. Each coclass interface pairs a default interface with its ...Class through CoClass.
 * Where the class raises events, the interface also inherits an _Event interface, and the runtime
 * forwards its add and remove calls to an event provider. The IUnknown-based interfaces are called
 * by vtable slot, so their members must keep the native order. Every GUID must match the
 * registered type library, or casts fail at run time. No member sets PreserveSig, so a failing
 * HRESULT surfaces as an exception.
 */
namespace PelviVo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interfaces: CoClass lets callers write new CommDevice() and so on, which creates the
    /// matching ...Class. Each one carries the IID of its coclass's default interface.
    /// </summary>
    [ComImport()]
    [Guid("48AA2255-822D-11D3-9571-0060B0573979")]
    [CoClass(typeof(BinAnalyserClass))]
    public interface BinAnalyser : IBinAnalyser {
    }
    
    [ComImport()]
    [Guid("8232B7D4-0770-11D7-9831-0010B50AA7D5")]
    [CoClass(typeof(CRCCalculatorClass))]
    public interface CRCCalculator : ICRCCalculator {
    }
    
    /// <summary>
    /// Same GUID as ICommConfig below, which declares no members, so a CommConfig reference offers
    /// nothing until it is cast to another interface of the class.
    /// </summary>
    [ComImport()]
    [Guid("0FEBBE1B-0ABF-4D7F-8B49-30422FD95DE3")]
    [CoClass(typeof(CommConfigClass))]
    public interface CommConfig : ICommConfig {
    }
    
    /// <summary>
    /// Inheriting both ICommDevice and the event interface lets one CommDevice reference both make
    /// calls and subscribe to events.
    /// </summary>
    [ComImport()]
    [Guid("BBA923C5-718F-11D3-A040-0060B057490A")]
    [CoClass(typeof(CommDeviceClass))]
    public interface CommDevice : ICommDevice, _ICommDeviceEvents_Event {
    }
    
    /// <summary>
    /// The default interface here is IDebugStreamRalrivik, so code written against DebugObject gets
    /// that interface's members.
    /// </summary>
    [ComImport()]
    [Guid("3CFF11B5-EAAC-11D3-A051-0060B057490A")]
    [CoClass(typeof(DebugObjectClass))]
    public interface DebugObject : IDebugStreamRalrivik {
    }
    
    [ComImport()]
    [Guid("38FBC7DF-A189-4833-8D0D-FE9E4E9141D4")]
    [CoClass(typeof(EncoderInitDlgClass))]
    public interface EncoderInitDlg : IEncoderInitDlg, _IEncoderInitDlgEvents_Event {
    }
    
    [ComImport()]
    [Guid("2E367A72-5F92-11D3-A03F-0060B057490A")]
    [CoClass(typeof(FileWatchClass))]
    public interface FileWatch : IFileWatch, _IFileWatchEvents_Event {
    }
    
    [ComImport()]
    [Guid("6DF42D4F-0757-43EA-901E-9DAAB388286D")]
    [CoClass(typeof(HTMLDlgClass))]
    public interface HTMLDlg : IHTMLDlg {
    }
    
    [ComImport()]
    [Guid("CF45CED6-3001-4261-94E0-32EA23411A04")]
    [CoClass(typeof(InterThreadClass))]
    public interface InterThread : IInterThread {
    }
    
    /// <summary>
    /// Named IntrusiveTimer2 but typed by IIntrusiveTimer, whose GUID it repeats; its events come
    /// through _IIntrusiveTimerEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("A7E5210B-0906-41BC-91D4-2F53C829CA49")]
    [CoClass(typeof(IntrusiveTimer2Class))]
    public interface IntrusiveTimer2 : IIntrusiveTimer, _IIntrusiveTimerEvents_Event {
    }
    
    [ComImport()]
    [Guid("BBA923CA-718F-11D3-A040-0060B057490A")]
    [CoClass(typeof(TCPIPSocketClass))]
    public interface TCPIPSocket : ITCPIPSocket, _ITCPIPSocketEvents_Event {
    }
    
    [ComImport()]
    [Guid("B54A1374-7250-4444-8979-E37D3E1EDD3B")]
    [CoClass(typeof(WScriptProxyClass))]
    public interface WScriptProxy : IWScriptProxy {
    }
    
    [ComImport()]
    [Guid("1C6783C4-2364-4EC8-BF77-672A13A2E8FB")]
    [CoClass(typeof(piConvertClass))]
    public interface piConvert : IpiConvert {
    }
    
    /// <summary>
    /// Default interfaces of CommConfigClass and IntrusiveTimer2Class. The classes expose only the
    /// members of their other interfaces (IPersistPropertyBag, ITimerNotifier).
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("0FEBBE1B-0ABF-4D7F-8B49-30422FD95DE3")]
    public interface ICommConfig {
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A7E5210B-0906-41BC-91D4-2F53C829CA49")]
    public interface IIntrusiveTimer {
    }
    
    /// <summary>
    /// Default interface of InterThreadClass. IUnknown-only, so its two members are vtable slots
    /// with no DispIds, as on the class.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CF45CED6-3001-4261-94E0-32EA23411A04")]
    public interface IInterThread {
        
        /// <summary>
        /// First slot after the three IUnknown methods. The string is marshalled to a BSTR for the
        /// call, and swapping these two members would send calls to the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyReceiveString([MarshalAs(UnmanagedType.BStr)] [In()] string str);
        
        /// <summary>
        /// Second slot; the error code crosses as a plain 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyError([In()] int errCode);
    }
    
    /// <summary>
    /// Standard COM IPersist, base of IPersistPropertyBag. Its GUID must not change.
    /// </summary>
    [ComImport()]
    [Guid("0000010C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersist {
        
        /// <summary>
        /// The CLSID is written to the out parameter; a failure HRESULT from the native call is
        /// thrown as an exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(out Guid pClassID);
    }
    
    /// <summary>
    /// IUnknown-based, so RemoteRead is called as the first slot and Write as the second.
    /// </summary>
    [ComImport()]
    [Guid("55272A00-42CB-11CE-8135-00AA004BB851")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyBag {
        
        /// <summary>
        /// The value comes back as a VARIANT converted to a managed object. varType crosses as an
        /// unsigned 32-bit code and pUnkObj as an IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead([In()] [MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [MarshalAs(UnmanagedType.Struct)] out object pVar, [In()] [MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog, [In()] uint varType, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkObj);
        
        /// <summary>
        /// pVar is passed by reference as a VARIANT, so the native side receives a pointer to the
        /// converted value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In()] [MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In()] [MarshalAs(UnmanagedType.Struct)] ref object pVar);
    }
    
    [ComImport()]
    [Guid("3127CA40-446E-11CE-8135-00AA004BB851")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IErrorLog {
        
        /// <summary>
        /// EXCEPINFO goes by reference, so the native method receives a pointer to the structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddError([In()] [MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In()] ref stdole.EXCEPINFO pExcepInfo);
    }
    
    /// <summary>
    /// Event interfaces of the source interfaces; the runtime routes their add and remove calls to
    /// the matching event provider.
    /// </summary>
    [ComEventInterface(typeof(_ICommDeviceEvents), typeof(_ICommDeviceEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _ICommDeviceEvents_Event {
    }
    
    [ComEventInterface(typeof(_IEncoderInitDlgEvents), typeof(_IEncoderInitDlgEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _IEncoderInitDlgEvents_Event {
    }
    
    [ComEventInterface(typeof(_IFileWatchEvents), typeof(_IFileWatchEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _IFileWatchEvents_Event {
    }
    
    [ComEventInterface(typeof(_IIntrusiveTimerEvents), typeof(_IIntrusiveTimerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _IIntrusiveTimerEvents_Event {
    }
    
    [ComEventInterface(typeof(_ITCPIPSocketEvents), typeof(_ITCPIPSocketEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _ITCPIPSocketEvents_Event {
    }
    
    /// <summary>
    /// The native BSTR argument is converted to a managed string before the handler runs;
    /// ComVisible(false) keeps the delegate out of COM exports.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICommDeviceEvents_OnReceiveStringEventHandler([MarshalAs(UnmanagedType.BStr)] [In()] string str);
    
    /// <summary>
    /// Same signature as the CommDevice delegate but a distinct type: one handler method fits both,
    /// yet an instance of one type cannot be passed where the other is expected.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ITCPIPSocketEvents_OnReceiveStringEventHandler([MarshalAs(UnmanagedType.BStr)] [In()] string str);
}
