/*
 * COM interop declarations that let managed code create and call objects from a native type
 * library: a TCP/IP socket, timers, a string-to-number converter, and event interfaces for file
 * watching, serial devices and an encoder setup dialog. Interfaces marked ComImport carry the COM
 * GUID and dispatch IDs that calls are matched by. Classes marked ComImport are activated by their
 * class GUID, and their extern members are forwarded by the runtime to the native object. Event
 * interfaces pair with the delegate types below them, and the enums mirror integer values passed
 * across the boundary.
 */
namespace PelviVo {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface, so calls can go through the vtable or through IDispatch by DispId. Method
    /// order and DispIds must stay as declared or calls land on the wrong native method.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("BBA923CA-718F-11D3-A040-0060B057490A")]
    [ComImport()]
    public interface ITCPIPSocket {
        
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Open(
                        [MarshalAs(UnmanagedType.BStr)] [In()] string address, 
                        [In()] int Port);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Close();
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Write([MarshalAs(UnmanagedType.Struct)] [In()] object @var);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Read(
                        [MarshalAs(UnmanagedType.Struct)] out object str, 
                        [In()] int Timeout);
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Purge();
        
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Listen([In()] int nPort);
    }
    
    /// <summary>
    /// IUnknown-only interface, so it is bound purely by vtable slot order and has no DispIds.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [GuidAttribute("07275D0B-C53F-11D4-97CD-0010B50AA7D5")]
    [ComImport()]
    public interface ITimerNotifier {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnTimer();
    }
    
    /// <summary>
    /// new InterThreadClass() activates the native class by this GUID; the class exposes no
    /// interface of its own and works only through the interfaces it lists.
    /// </summary>
    [GuidAttribute("589211E9-7259-11D3-A041-0060B057490A")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FRestricted)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImport()]
    public class InterThreadClass : IInterThread, InterThread {
        
        /// <summary>
        /// Calls are forwarded by the runtime to the COM object; there is no managed body.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyReceiveString([MarshalAs(UnmanagedType.BStr)] [In()] string str);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyError([In()] int errCode);
    }
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("07275D09-C53F-11D4-97CD-0010B50AA7D5")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IIntrusiveTimerEvents {
        
        /// <summary>
        /// PreserveSig keeps the declared signature, so a failing HRESULT from a handler is not
        /// turned into an exception.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [PreserveSigAttribute()]
        void OnTimer();
    }
    
    [ComVisibleAttribute(false)]
    public delegate void _IIntrusiveTimerEvents_OnTimerEventHandler();
    
    /// <summary>
    /// The source-interface string names the event interface, ended by a double null, which lets
    /// handlers be attached as .NET events through connection points.
    /// </summary>
    [GuidAttribute("07275D0A-C53F-11D4-97CD-0010B50AA7D5")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("PelviVo._IIntrusiveTimerEvents\0\0")]
    [ComImport()]
    public class IntrusiveTimer2Class : IIntrusiveTimer, IntrusiveTimer2, _IIntrusiveTimerEvents_Event, ITimerNotifier {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OnTimer();
    }
    
    /// <summary>
    /// Implicit values 0, 1 and 2 must match the native enum, because OnFileChanged receives them
    /// as integers.
    /// </summary>
    public enum fwChangeType {
        
        FILE_CREATED,
        
        FILE_DELETED,
        
        FILE_MODIFIED,
    }
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("2E367A74-5F92-11D3-A03F-0060B057490A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IFileWatchEvents {
        
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnFileChanged([In()] fwChangeType ChangeType);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void _IFileWatchEvents_OnFileChangedEventHandler([In()] fwChangeType ChangeType);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICommDeviceEvents_OnErrorEventHandler([In()] int errorCode);
    
    [GuidAttribute("BBA923CB-718F-11D3-A040-0060B057490A")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("PelviVo._ITCPIPSocketEvents\0\0")]
    [ComImport()]
    public class TCPIPSocketClass : ITCPIPSocket, TCPIPSocket, _ITCPIPSocketEvents_Event {
        
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Open(
                        [MarshalAs(UnmanagedType.BStr)] [In()] string address, 
                        [In()] int Port);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Close();
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Write([MarshalAs(UnmanagedType.Struct)] [In()] object @var);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Read(
                        [MarshalAs(UnmanagedType.Struct)] out object str, 
                        [In()] int Timeout);
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Purge();
        
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Listen([In()] int nPort);
    }
    
    [GuidAttribute("BBA923CC-718F-11D3-A040-0060B057490A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _ITCPIPSocketEvents {
        
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnReceiveString([MarshalAs(UnmanagedType.BStr)] [In()] string str);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnConnect();
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnDisconnect();
    }
    
    [ComVisibleAttribute(false)]
    public delegate void _ITCPIPSocketEvents_OnConnectEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _ITCPIPSocketEvents_OnDisconnectEventHandler();
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("BBA923C7-718F-11D3-A040-0060B057490A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ICommDeviceEvents {
        
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnReceiveString([MarshalAs(UnmanagedType.BStr)] [In()] string str);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnError([In()] int errorCode);
    }
    
    /// <summary>
    /// Number/text conversion routed to the native converter object.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("249A39F7-9186-4968-A121-88BD813879FB")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class piConvertClass : IpiConvert, piConvert {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string ToString(
                        [In()] double value, 
                        [In()] short nbdigits);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double ToDouble([MarshalAs(UnmanagedType.Struct)] [In()] object @string);
    }
    
    [ComImport()]
    [GuidAttribute("1C6783C4-2364-4EC8-BF77-672A13A2E8FB")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IpiConvert {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string ToString(
                [In()] double value, 
                [In()] short nbdigits);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double ToDouble([MarshalAs(UnmanagedType.Struct)] [In()] object @string);
    }
    
    /// <summary>
    /// Implicit values run 0 to 4 in declaration order; inserting a member would shift every later
    /// value seen by the native side.
    /// </summary>
    public enum RS232Parity {
        
        rs232_par_NOPARITY,
        
        rs232_par_ODDPARITY,
        
        rs232_par_EVENPARITY,
        
        rs232_par_MARKPARITY,
        
        rs232_par_SPACEPARITY,
    }
    
    /// <summary>
    /// Values are positions, not counts: rs232_sb_ONEPOINTFIVE is 1 and rs232_sb_TWO is 2, so the
    /// number does not equal the stop-bit count.
    /// </summary>
    public enum RS232StopBits {
        
        rs232_sb_ONE,
        
        rs232_sb_ONEPOINTFIVE,
        
        rs232_sb_TWO,
    }
    
    /// <summary>
    /// Values are distinct bits (0, 1, 2, 4), so they combine bitwise, e.g. RTSCTS | XONXOFF gives
    /// 5, which equals no single named member. The enum has no Flags attribute, so such a value
    /// prints as a plain number.
    /// </summary>
    public enum RS232FlowControl {
        
        rs232_fc_NONE = 0,
        
        rs232_fc_RTSCTS = 1,
        
        rs232_fc_DTRCTR = 2,
        
        rs232_fc_XONXOFF = 4,
    }
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("0220EF69-47FB-4301-B873-080173089F45")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IEncoderInitDlgEvents {
        
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnAllDone();
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnInitDone([In()] int nIndexEncoder);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnCancelled();
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnTimer();
    }
    
    [ComVisibleAttribute(false)]
    public delegate void _IEncoderInitDlgEvents_OnAllDoneEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IEncoderInitDlgEvents_OnInitDoneEventHandler([In()] int nIndexEncoder);
    
    [ComVisibleAttribute(false)]
    public delegate void _IEncoderInitDlgEvents_OnCancelledEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IEncoderInitDlgEvents_OnTimerEventHandler();
    
    /// <summary>
    /// Implicit values 0 to 3 in the order listed; the order must stay fixed because the native
    /// side sees only the integer.
    /// </summary>
    public enum __MIDL___MIDL_itf_PelviVo_0001_0081_0001 {
        
        crc_CRC_32,
        
        crc_CRC_16,
        
        crc_CRC_CCITT,
        
        crc_CRC_MZ,
    }
}
