/*
 * Declares managed views of COM types so .NET code can create and call COM components through
 * runtime callable wrappers. HTMLDlgClass is the one creatable class; the rest are interfaces. The
 * dual or dispatchable ones can be called late bound by their DispId values. IBinAnalyserTransfer
 * and IPersistPropertyBag derive from IUnknown only, so calls go by vtable slot, and the order of
 * their declared methods must match the native layout. No managed state is kept: every member is
 * an extern or interface stub forwarded to the COM object.
 */
namespace PelviVo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///HTMLDlgClass
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DDC6AFCD-1644-4AEA-9034-26D4E8632191")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class HTMLDlgClass : IHTMLDlg, HTMLDlg {
        
        /// <summary>
        /// These extern InternalCall methods have no managed body; the runtime forwards each call
        /// to the wrapped COM object. Their DispIds equal those declared on IHTMLDlg, so both paths
        /// reach the same members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void DoModal();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void Show();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern void Hide();
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("48AA2255-822D-11D3-9571-0060B0573979")]
    public interface IBinAnalyser {
        
        /// <summary>
        /// The byte[] is marshaled as a SAFEARRAY of VT_UI1. Because the parameter is marked [In]
        /// only, the marshaler does not copy changes made by the component back into the caller's
        /// array, even though it is passed by ref.
        /// </summary>
        [DispId(1)]
        void SetData([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] [In()] ref byte[] data);
        
        [DispId(2)]
        void AppendData([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] [In()] ref byte[] data);
        
        [DispId(3)]
        int GetBits([In()] int nPosition, [In()] int nStart, [In()] int nCount);
        
        [DispId(4)]
        int GetInteger([In()] int nPosition, [In()] BinaryIntegerSize nSize, [In()] bool bBigEndian);
        
        [DispId(5)]
        double GetFloat([In()] int nPosition, [In()] BinaryFloatSize nSize, [In()] bool bBigEndian);
        
        [DispId(6)]
        void CleanData();
        
        [DispId(7)]
        int GetBCD([In()] int nPosition);
        
        /// <summary>
        /// Optional parameters such as bCleanByte are filled in by the C# compiler at the call
        /// site, so leaving them out passes false to the component.
        /// </summary>
        [DispId(9)]
        void SetBits([In()] int val, [In()] int nPosition, [In()] int nStart, [In()] int nCount, [In()] bool bCleanByte = false);
        
        [DispId(10)]
        void SetInteger([In()] int val, [In()] int nPosition, [In()] BinaryIntegerSize nSize, [In()] bool bBigEndian);
        
        [DispId(11)]
        void SetFloat([In()] double val, [In()] int nPosition, [In()] BinaryFloatSize nSize, [In()] bool bBigEndian);
        
        [DispId(12)]
        void SetBCD([In()] int val, [In()] int nPosition);
        
        [DispId(13)]
        void AddInteger([In()] int val, [In()] BinaryIntegerSize nSize, [In()] bool bBigEndian);
        
        [DispId(14)]
        void AddFloat([In()] double val, [In()] BinaryFloatSize nSize, [In()] bool bBigEndian);
        
        [DispId(15)]
        void AddBCD([In()] int val);
        
        /// <summary>
        /// Unlike SetData, this array is marked [In] and [Out], so the array filled by the
        /// component is marshaled back into the caller's variable.
        /// </summary>
        [DispId(16)]
        void GetData([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] [In()] [Out()] ref byte[] data);
        
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDataString([In()] int nPosition = 0, [In()] int nCount = 0, [In()] int nLineLength = 16, [In()] BinaryStringFormat nFormatFlags = BinaryStringFormat.BINARY_HEX_AND_ASCII_FORMAT);
        
        [DispId(18)]
        void SetHex([In()] [MarshalAs(UnmanagedType.BStr)] string bsHex, [In()] int lFirstByte = 0, [In()] int lByteCount = -1);
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHex([In()] int lFirstByte = 0, [In()] int lByteCount = -1);
    }
    
    /// <summary>
    /// This interface is restricted, is hidden from scripting clients and is IUnknown based, so
    /// calls bind by vtable slot in declaration order. Reordering these three methods would make
    /// calls land on the wrong native function. ComConversionLoss marks that some signature detail
    /// could not be expressed in the managed form, which is why raw IntPtr parameters appear.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [Guid("42C968FC-913C-11D3-9576-0060B0573979")]
    [ComConversionLoss()]
    public interface IBinAnalyserTransfer {
        
        void GetWriteDataPtr([In()] int lSize, [Out()] System.IntPtr dataBlock, [In()] int bRemoveExisting);
        
        void GetReadDataPtr(out int lSize, [Out()] System.IntPtr dataBlock);
        
        void GetSize(out int lSize);
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8232B7D4-0770-11D7-9831-0010B50AA7D5")]
    public interface ICRCCalculator {
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The component
        /// therefore receives whatever VARIANT type the managed value maps to, with startPos and
        /// length defaulting to 0.
        /// </summary>
        [DispId(1610743812)]
        int ComputeCRC([MarshalAs(UnmanagedType.Struct)] [In()] object inputBuffer, [In()] int startPos = 0, [In()] int length = 0);
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BBA923C5-718F-11D3-A040-0060B057490A")]
    public interface ICommDevice {
        
        [DispId(1)]
        bool Open([In()] [MarshalAs(UnmanagedType.BStr)] string Port, [In()] int BaudRate, [In()] int ByteSize, [In()] RS232Parity Parity, [In()] int FlowCtrl);
        
        [DispId(9)]
        bool OpenUsingConfig();
        
        [DispId(2)]
        bool Close();
        
        /// <summary>
        /// Write takes its payload as a VARIANT, as Read and ReadLen do, so strings or arrays can
        /// be passed through the same signature.
        /// </summary>
        [DispId(3)]
        bool Write([MarshalAs(UnmanagedType.Struct)] [In()] object str);
        
        [DispId(4)]
        bool Read([MarshalAs(UnmanagedType.Struct)] out object str, [In()] int Timeout);
        
        [DispId(5)]
        void Purge();
        
        /// <summary>
        /// The buffer is an in/out VARIANT, so the component can replace the caller's object with
        /// the data it read.
        /// </summary>
        [DispId(6)]
        bool ReadLen([MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object bin, [In()] int BytesToRead, [In()] int Timeout);
        
        /// <summary>
        /// The parent window is passed as a 32-bit int rather than an IntPtr.
        /// </summary>
        [DispId(8)]
        void EditConfiguration([In()] int hParentWindow);
    }
    
    /// <summary>
    /// Print and Clear are declared again here because a COM-imported interface lays out only its
    /// own members in its vtable. Without them, the slots inherited from IDebugStreamRalrivik would
    /// be absent from this interface.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("AC4E5537-EDF9-4FE3-A6AA-A0A3F289C88D")]
    public interface IDebugStreamFile : IDebugStreamRalrivik {
        
        [DispId(1)]
        void Print([In()] [MarshalAs(UnmanagedType.BStr)] string bsMsg);
        
        [DispId(2)]
        void Clear();
        
        /// <summary>
        /// The getter and setter share one DispId; IDispatch tells them apart by invoke kind
        /// (property get versus property put), not by number.
        /// </summary>
        [DispId(1610809344)]
        bool ToFile {
            [DispId(1610809344)]
            get;
            [DispId(1610809344)]
            [param: In()]
            set;
        }
        
        [DispId(1610809346)]
        string filename {
            [DispId(1610809346)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1610809346)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3CFF11B5-EAAC-11D3-A051-0060B057490A")]
    public interface IDebugStreamRalrivik {
        
        [DispId(1)]
        void Print([In()] [MarshalAs(UnmanagedType.BStr)] string bsMsg);
        
        [DispId(2)]
        void Clear();
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("38FBC7DF-A189-4833-8D0D-FE9E4E9141D4")]
    public interface IEncoderInitDlg {
        
        [DispId(1610743813)]
        void Reset();
        
        [DispId(1610743814)]
        void Show([In()] int hParent);
        
        [DispId(1610743815)]
        void Hide();
        
        [DispId(1610743825)]
        void DoModal([In()] int hParent);
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("2E367A72-5F92-11D3-A03F-0060B057490A")]
    public interface IFileWatch {
        
        /// <summary>
        /// The bNotifyExist argument defaults to true when omitted from C#.
        /// </summary>
        [DispId(1)]
        bool StartWatching([In()] [MarshalAs(UnmanagedType.BStr)] string filename, [In()] bool bNotifyExist = true);
        
        [DispId(2)]
        void Close();
        
        [DispId(3)]
        bool DeleteFile();
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Line([In()] int nIndex);
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6DF42D4F-0757-43EA-901E-9DAAB388286D")]
    public interface IHTMLDlg {
        
        [DispId(1610743817)]
        void DoModal();
        
        [DispId(1610743818)]
        void Show();
        
        [DispId(1610743819)]
        void Hide();
    }
    
    /// <summary>
    /// Uses the IID of the standard OLE IPersistPropertyBag. GetClassID and InitNew are redeclared
    /// with new so the vtable after IUnknown runs GetClassID, InitNew, Load, Save. The int
    /// parameters carry COM BOOL values.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("37D84F60-42CB-11CE-8135-00AA004BB851")]
    public interface IPersistPropertyBag : IPersist {
        
        new void GetClassID(out System.Guid pClassID);
        
        new void InitNew();
        
        void Load([In()] [MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In()] [MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog);
        
        void Save([In()] [MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In()] int fClearDirty, [In()] int fSaveAllProperties);
    }
    
    /// <summary>
    /// FNonExtensible declares that the object's IDispatch will not expose members beyond those
    /// described here at run time.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("1D26FFD6-B7E3-43BB-80A9-780A89C9DA8F")]
    public interface IScriptArguments {
        
        [DispId(1610743810)]
        void Add([In()] [MarshalAs(UnmanagedType.BStr)] string a_argument);
        
        [DispId(1610743811)]
        void CreateFromString([In()] [MarshalAs(UnmanagedType.BStr)] string a_argument_string);
    }
}
