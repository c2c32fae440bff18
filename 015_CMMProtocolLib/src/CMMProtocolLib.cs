/*
 * Declares the .NET views of COM types that C# code uses to call into a protocol library and to
 * receive events from it. The dispatch-based event interfaces are bound by DispId, and the
 * matching delegates give .NET handlers the same parameter lists. The one IUnknown-based interface
 * is bound by member order instead. Fixed-layout structs mirror OLE Automation and COM structures
 * so their fields line up with native memory, and the enums fix the integers exchanged across the
 * boundary. None of these types holds logic, so correctness rests on the GUIDs, DispIds, field
 * order, packing and enum numbers matching the other side.
 */
namespace CMMProtocolLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This is a dispatch-only event interface. Each call arrives through IDispatch::Invoke keyed
    /// by DispId, so the DispIds below decide which method runs, not the declaration order.
    /// Changing the GUID or a DispId stops the matching events from reaching this sink.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F91CB71B-0D05-44F3-8B67-AC7213A5FDB0")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICMMUIExtensionCommandsEvents {
        /// <summary>
        /// The command arrives as an interface pointer wrapped for .NET, so calls a handler makes
        /// on it act on the sender's own object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void CommandStateChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.ICMMUIExtensionCommand pExtensionCommand);
        
        /// <summary>
        /// This event takes no arguments, so a handler learns only that a change happened; any
        /// details have to be fetched separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void CommandsModified();
    }
    
    /// <summary>
    /// The _IMeasureSinkEvents_* delegates further down repeat these three parameter lists. If a
    /// signature changes here, the matching delegate has to change with it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1546B089-F9BC-462C-A596-F862FC50E9F7")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IMeasureSinkEvents {
        /// <summary>
        /// The six doubles are passed by value in the fixed order X, Y, Z, I, J, K. Dispatch passes
        /// arguments by position, so swapping two parameters here would swap the values a handler
        /// sees without raising any error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnPoint(
                        [System.Runtime.InteropServices.InAttribute()] double X, 
                        [System.Runtime.InteropServices.InAttribute()] double Y, 
                        [System.Runtime.InteropServices.InAttribute()] double Z, 
                        [System.Runtime.InteropServices.InAttribute()] double I, 
                        [System.Runtime.InteropServices.InAttribute()] double J, 
                        [System.Runtime.InteropServices.InAttribute()] double K);
        
        /// <summary>
        /// This event takes no arguments and carries no data of its own, so a handler can only
        /// react to the fact that it was raised.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnScanLine();
        
        /// <summary>
        /// A single by-value double. This declaration defines no unit or range for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnProbeDiameter([System.Runtime.InteropServices.InAttribute()] double diameter);
    }
    
    /// <summary>
    /// A dispatch interface with one event. Unlike OnPoint, its parameters have no InAttribute,
    /// which makes no difference for by-value doubles because they only ever flow toward the
    /// handler.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("573363BF-ABE2-11D4-97C4-0010B50AA7D5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ITemperedTrackingPointsEvents {
        /// <summary>
        /// The same six-double shape is repeated by
        /// _ITemperedTrackingPointsEvents_TrackingPointEventHandler, in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void TrackingPoint(double X, double Y, double Z, double I, double J, double K);
    }
    
    /// <summary>
    /// Five events at DispIds 1 to 5. Four of them pass an old and a new object as IDispatch, so a
    /// .NET handler gets late-bound object references. Before use, the handler must cast them to a
    /// known interface or call them through reflection or dynamic.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("573363C8-ABE2-11D4-97C4-0010B50AA7D5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISimpleProbeDatabaseEvents {
        /// <summary>
        /// If the native side passes a null IDispatch pointer, the argument arrives as null, so a
        /// handler that dereferences pOld or pNew needs to check it first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void ProbeTipChanged(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
        
        /// <summary>
        /// The carriage events at DispIds 2, 3 and 4 share one parameter shape. The sink tells them
        /// apart only by DispId, so these three numbers must stay distinct and unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void BeforeActiveCarriageChanged(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
        
        /// <summary>
        /// This event has the same pOld and pNew parameters as DispId 2, and Invoke routes to it
        /// only by DispId 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void AfterActiveCarriageChanged(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
        
        /// <summary>
        /// This event has its own delegate type. The delegates for DispIds 2 to 4 have identical
        /// signatures but are separate types, so an instance of one cannot be assigned to another.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void AbortActiveCarriageChange(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
        
        /// <summary>
        /// This event takes no arguments, so the changed value is not delivered with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnMaxAllowedQualityChanged();
    }

    /// <summary>
    /// A dispatch interface with one event. Its GUID and DispId are what bind it, as with the other
    /// event interfaces here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("573363C4-ABE2-11D4-97C4-0010B50AA7D5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IIndexableProbeHeadProtocolEvents {
        /// <summary>
        /// Both angles arrive together in one call, A first and then B. A handler therefore never
        /// sees one angle updated without the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void ProbeHeadAnglesChanged([System.Runtime.InteropServices.InAttribute()] double A, [System.Runtime.InteropServices.InAttribute()] double B);
    }

    /// <summary>
    /// Mirrors the OLE TLIBATTR structure with Pack=4. Marshaling copies fields by position, so
    /// field order and packing must match the native definition exactly. wMajorVerNum and
    /// wMinorVerNum hold the library version, lcid its locale and syskind the platform from
    /// tagSYSKIND.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=4)]
    public struct tagTLIBATTR {
        public System.Guid guid;
        public uint lcid;
        public CMMProtocolLib.tagSYSKIND syskind;
        public ushort wMajorVerNum;
        public ushort wMinorVerNum;
        public ushort wLibFlags;
    }
    
    /// <summary>
    /// Represents the TYPEDESC union through a single member at offset 0. Size=8 keeps the struct
    /// eight bytes wide, so the vt field that follows in tagTYPEDESC sits where native code expects
    /// it, whatever the native side stored in those bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Explicit, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8, Size=8)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct __MIDL_IOleAutomationTypes_0005 {
        [System.Runtime.InteropServices.FieldOffsetAttribute(0)]
        public uint hreftype;
    }
    
    /// <summary>
    /// vt is a VARTYPE code, and it decides which meaning of the union bytes applies. hreftype is
    /// the only meaning this declaration names.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    public struct tagTYPEDESC {
        public CMMProtocolLib.__MIDL_IOleAutomationTypes_0005 DUMMYUNIONNAME;
        public ushort vt;
    }
    
    /// <summary>
    /// Built the same way as the TYPEDESC union: one named member at offset 0, padded to eight
    /// bytes so the tagVARDESC fields after it line up.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Explicit, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8, Size=8)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct __MIDL_IOleAutomationTypes_0006 {
        [System.Runtime.InteropServices.FieldOffsetAttribute(0)]
        public uint oInst;
    }
    
    /// <summary>
    /// pparamdescex is a raw pointer. When it is non-zero it addresses a tagPARAMDESCEX, which has
    /// to be read with Marshal.PtrToStructure; zero means no extended description is present.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct tagPARAMDESC {
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr pparamdescex;
        public ushort wParamFlags;
    }
    
    /// <summary>
    /// Nests the type and parameter descriptions by value. Its layout therefore depends on both
    /// structs, and neither may be reordered or resized.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    public struct tagELEMDESC {
        public CMMProtocolLib.tagTYPEDESC tdesc;
        public CMMProtocolLib.tagPARAMDESC paramdesc;
    }
    
    /// <summary>
    /// lpstrSchema is marshaled as a pointer to a wide-character string. varkind says how to read
    /// the union, where oInst is the instance offset used for per-instance variables.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    public struct tagVARDESC {
        public int memid;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string lpstrSchema;
        public CMMProtocolLib.__MIDL_IOleAutomationTypes_0006 DUMMYUNIONNAME;
        public CMMProtocolLib.tagELEMDESC elemdescVar;
        public ushort wVarFlags;
        public CMMProtocolLib.tagVARKIND varkind;
    }
    
    /// <summary>
    /// Describes a C-style array. cDims counts the dimensions, and rgbounds points to that many
    /// tagSAFEARRAYBOUND records stored one after another, which must be read manually. For cDims 2
    /// that is two eight-byte records, each a uint followed by an int.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct tagARRAYDESC {
        public CMMProtocolLib.tagTYPEDESC tdescElem;
        public ushort cDims;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr rgbounds;
    }
    
    /// <summary>
    /// cBytes holds the structure size as set by the native side. varDefaultValue is marshaled as a
    /// VARIANT, so the default value arrives as a boxed .NET value of the matching type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    public struct tagPARAMDESCEX {
        public uint cBytes;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public object varDefaultValue;
    }
    
    /// <summary>
    /// Pack=4 matches the native IDLDESC layout. wIDLFlags carries the IDL parameter flags.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=4)]
    public struct tagIDLDESC {
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("CMMProtocolLib.ULONG_PTR")]
        public uint dwReserved;
        public ushort wIDLFlags;
    }
    
    /// <summary>
    /// Only the 64-bit QuadPart of the native union is exposed. The 32-bit halves are QuadPart
    /// &amp; 0xFFFFFFFF and QuadPart &gt;&gt; 32; for example, 4294967297 gives a low part of 1 and
    /// a high part of 1.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    public struct _ULARGE_INTEGER {
        public ulong QuadPart;
    }
    
    /// <summary>
    /// The signed counterpart of _ULARGE_INTEGER. Shifting a long right by 32 keeps the sign, so -1
    /// yields a high part of -1, while masking with 0xFFFFFFFF gives a low part of 4294967295.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    public struct _LARGE_INTEGER {
        public long QuadPart;
    }
    
    /// <summary>
    /// ulCntStr and ulCntChar are counts describing the block that rgString points to. The pointer
    /// is left raw, so reading the strings is up to the caller.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct tagRemSNB {
        public uint ulCntStr;
        public uint ulCntChar;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr rgString;
    }
    
    /// <summary>
    /// An IUnknown-based interface, so calls go through vtable slots in declaration order rather
    /// than through DispIds. Moving PropertyBag after StorageFolder would make each getter call the
    /// other's slot. The flags mark it hidden and restricted, which keeps it out of object browsers
    /// and scripting languages.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("3CFF11BE-EAAC-11D3-A051-0060B057490A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted | 
        (System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)))]
    public interface _ICMMProtocolScriptAggregatorConnection {
        
        /// <summary>
        /// The getter returns an interface pointer wrapped in a runtime callable wrapper. The
        /// wrapper holds a COM reference until it is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        CMMPARAMETERLib.IPropertyBag PropertyBag {
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a .NET string and frees the native BSTR, so
        /// the caller owns only the managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        string StorageFolder {
            [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Matches CONNECTDATA from connection-point enumeration. pUnk is the connected sink, marshaled
    /// as IUnknown, and dwCookie is the cookie that identifies that connection when unadvising.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
    public struct tagCONNECTDATA {
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public object pUnk;
        public uint dwCookie;
    }

    /// <summary>
    /// Holds the bounds of one dimension. The upper bound is lLbound + cElements - 1, so lLbound 1
    /// with cElements 5 gives indices 1 to 5, and cElements 0 means an empty dimension.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=4)]
    public struct tagSAFEARRAYBOUND {
        public uint cElements;
        public int lLbound;
    }

    /// <summary>
    /// ComVisible(false) keeps these handler delegates out of the COM view. Each name joins an
    /// event interface and a method name, and its parameters copy that method's.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnConnectionChangedEventHandler(bool bConnected);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCompletionEventHandler(CMMProtocolLib.CNCCOMPLETION err);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCNCStatusChangedEventHandler(CMMProtocolLib._CNCSTATUS status);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCMMParameterChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter pParameter);
    
    /// <summary>
    /// probe_db arrives late-bound as IDispatch, like the pOld and pNew arguments elsewhere, so it
    /// must be cast or called through dynamic before use.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ProbeDatabaseInstalledEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object probe_db);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnRefMarksEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pRefMarks);
    
    /// <summary>
    /// This delegate has the same parameters as
    /// _ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler but is a distinct type. One method
    /// can be attached to both, but an instance of one delegate cannot be assigned to the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ProbeTipChangedEventHandler(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_VirtualCommandEventHandler(CMMProtocolLib.VirtualCommand Command);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_VirtualCommandCalibrationEventHandler(CMMProtocolLib.VirtualCommand Command);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCalibrationModeChangedEventHandler(bool bCalibrationMode);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_PreTouchIJKModeChangedEventHandler(bool Enabled);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ProbeDatabaseChangedEventHandler();
    
    /// <summary>
    /// Accepted is passed by reference in both directions: the handler sees the current value, and
    /// whatever it leaves there goes back to the raiser. When several handlers share a multicast
    /// delegate, each sees the value left by the one before, and the last assignment wins.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RequestStartTransactionEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Accepted);
    
    /// <summary>
    /// Uses the same by-reference Accepted pattern as the start-transaction request.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RequestStopTransactionEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Accepted);
    
    /// <summary>
    /// Uses the same by-reference Accepted pattern. Only the value left after the last handler runs
    /// is returned.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RequestDisconnectEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Accepted);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnReadyForCommandEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_TransactionChangedEventHandler([System.Runtime.InteropServices.InAttribute()] bool InTransaction);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RemoteMouseChangedEventHandler([System.Runtime.InteropServices.InAttribute()] bool RemoteMouse);
    
    /// <summary>
    /// title and description arrive as BSTRs converted to .NET strings. A null BSTR becomes a null
    /// string, so handlers should allow for null in either.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnProtocolErrorEventHandler(
                CMMProtocolLib.SEVERITY SEVERITY, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string title, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description, 
                int code);
    
    /// <summary>
    /// The three _IMeasureSinkEvents delegates match that interface's methods one for one, with
    /// parameters in the same order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMeasureSinkEvents_OnPointEventHandler(
                [System.Runtime.InteropServices.InAttribute()] double X, 
                [System.Runtime.InteropServices.InAttribute()] double Y, 
                [System.Runtime.InteropServices.InAttribute()] double Z, 
                [System.Runtime.InteropServices.InAttribute()] double I, 
                [System.Runtime.InteropServices.InAttribute()] double J, 
                [System.Runtime.InteropServices.InAttribute()] double K);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMeasureSinkEvents_OnScanLineEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMeasureSinkEvents_OnProbeDiameterEventHandler([System.Runtime.InteropServices.InAttribute()] double diameter);
    
    /// <summary>
    /// Repeats TrackingPoint's six doubles without InAttribute, exactly as the interface declares
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITemperedTrackingPointsEvents_TrackingPointEventHandler(double X, double Y, double Z, double I, double J, double K);
    
    /// <summary>
    /// Delivers A and B in one invocation, matching the single interface method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IIndexableProbeHeadProtocolEvents_ProbeHeadAnglesChangedEventHandler([System.Runtime.InteropServices.InAttribute()] double A, [System.Runtime.InteropServices.InAttribute()] double B);
    
    /// <summary>
    /// The five _ISimpleProbeDatabaseEvents delegates follow, in DispId order 1 to 5.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler();

    /// <summary>
    /// Values 0 to 3 cross the COM boundary as plain integers, so they must match the other side
    /// exactly. The unspecified mode is 0, which is also what default(piuOperatorMode) yields.
    /// </summary>
    public enum piuOperatorMode {
        
        piuOPERATOR_MODE_UNSPECIFIED = 0,
        
        piuOPERATOR_MODE_MANUAL = 1,
        
        piuOPERATOR_MODE_CNC = 2,
        
        piuOPERATOR_MODE_OMV = 3,
    }

    /// <summary>
    /// DISABLED is 0, so an uninitialized field of this type reads as disabled.
    /// </summary>
    public enum piuMultiDeviceMode {
        
        piuMULTI_DEVICE_MODE_DISABLED = 0,
        
        piuMULTI_DEVICE_MODE_ENABLED = 1,
    }

    /// <summary>
    /// These numbers copy the OLE VARKIND values read from tagVARDESC.varkind. The value 0,
    /// per-instance, is the kind for which oInst applies.
    /// </summary>
    public enum tagVARKIND {
        
        VAR_PERINSTANCE = 0,
        
        VAR_STATIC = 1,
        
        VAR_CONST = 2,
        
        VAR_DISPATCH = 3,
    }

    /// <summary>
    /// Values follow OLE SYSKIND as stored in tagTLIBATTR.syskind. SYS_WIN64 is 3 and comes after
    /// SYS_MAC, so the numbers are not ordered by pointer width.
    /// </summary>
    public enum tagSYSKIND {
        
        SYS_WIN16 = 0,
        
        SYS_WIN32 = 1,
        
        SYS_MAC = 2,
        
        SYS_WIN64 = 3,
    }

    /// <summary>
    /// Each value is a separate bit (1, 2, 4, 8), so a test such as (kind &amp; INVOKE_PROPERTYGET)
    /// != 0 checks one kind independently of the others. No member is 0.
    /// </summary>
    public enum tagINVOKEKIND {
        
        INVOKE_FUNC = 1,
        
        INVOKE_PROPERTYGET = 2,
        
        INVOKE_PROPERTYPUT = 4,
        
        INVOKE_PROPERTYPUTREF = 8,
    }

    /// <summary>
    /// Values 0 to 4 copy OLE FUNCKIND. FUNC_DISPATCH (4) is just the next number, not a flag, so
    /// compare kinds with == rather than by masking.
    /// </summary>
    public enum tagFUNCKIND {
        
        FUNC_VIRTUAL = 0,
        
        FUNC_PUREVIRTUAL = 1,
        
        FUNC_NONVIRTUAL = 2,
        
        FUNC_STATIC = 3,
        
        FUNC_DISPATCH = 4,
    }

    /// <summary>
    /// The unknown marker is 0. Values 1 to 3 equal the offsets of the marker entries in
    /// mspPointDefinition: 16385 = 16384 + 1 for surface, 16386 for edge and 16387 for end. This is
    /// a numeric match only; no conversion between the two enums is declared here.
    /// </summary>
    public enum pplMarkerType {
        
        mt_UNKNOWN = 0,
        
        mt_SURFACE = 1,
        
        mt_EDGE = 2,
        
        mt_ITEM_END = 3,
    }

    /// <summary>
    /// Only one concrete command, FLUSH_QUEUE = 1. Zero is both the unknown command and the
    /// default.
    /// </summary>
    public enum pplCommandType {
        
        ct_UNKNOWN = 0,
        
        ct_FLUSH_QUEUE = 1,
    }

    /// <summary>
    /// Numbering starts at 1, so default(status) is 0, which matches no named member. A switch on
    /// this type needs a default branch for values such as 0.
    /// </summary>
    public enum status {
        
        ActionOK = 1,
        
        ActionDenied = 2,
        
        ActionPending = 3,
        
        ActionError = 4,
        
        ActionMultaxError = 5,
        
        ActionScanningError = 6,
        
        ActionQueued = 7,
    }

    /// <summary>
    /// UNDEFINED is -1, not 0, so a zero-initialized field holds an unnamed value. Contact types
    /// are numbered in tens (10 to 12, 20 to 22, 30) and the other sensors in hundreds. For
    /// example, integer division by 10 maps 20, 21 and 22 all to 2.
    /// </summary>
    public enum _PROBESENSORTYPE {
        
        PROBESENSOR_UNDEFINED = -1,
        
        TRIGGERPROBE_SPHERE = 10,
        
        TRIGGERPROBE_CYLINDER = 11,
        
        TRIGGERPROBE_DISK = 12,
        
        RIGIDPROBE_SPHERE = 20,
        
        RIGIDPROBE_CYLINDER = 21,
        
        RIGIDPROBE_DISK = 22,
        
        ANALOGSCANNING_SPHERE = 30,
        
        SENSOR_VIDEO = 100,
        
        SENSOR_LASER_STRIPE = 200,
        
        SENSOR_INFRARED = 300,
        
        SENSOR_NOCONTACT = 400,
        
        SENSOR_XRAY = 500,
    }

    /// <summary>
    /// The identifiers run contiguously from 1 to 17 with no 0 entry, so a loop from 1 through 17
    /// visits every property exactly once.
    /// </summary>
    public enum _SENSORPROPERTY {
        
        sp_DIAMETER = 1,
        
        sp_ACTIVELENGTH = 2,
        
        sp_PROBESHANK_DIRECTION = 3,
        
        sp_ANGLE_A = 4,
        
        sp_ANGLE_B = 5,
        
        sp_PROBE_LENGTH = 6,
        
        sp_PROBE_SHANK_DIAMETER = 7,
        
        sp_SENSOR_OBJECT = 8,
        
        sp_CALIBRATIONSTATE = 9,
        
        sp_SENSOR_GUID = 10,
        
        sp_CARRIAGE = 11,
        
        sp_PROBEHINGE_OFFSET = 12,
        
        sp_CARRIAGE_MIN_POINT = 13,
        
        sp_CARRIAGE_MAX_POINT = 14,
        
        sp_HUMAN_READABLE_NAME = 15,
        
        sp_SENSORTYPE = 16,
        
        sp_CALIBRATION_QUALITY_STATE = 17,
    }

    /// <summary>
    /// Values fall into three groups, each keyed by one high bit: 0x1000 (4096 to 4110), 0x2000
    /// (8192 to 8194) and 0x4000 (16384 to 16387). No value carries more than one of these bits, so
    /// (value &amp; 16384) != 0 picks out exactly the four marker entries. value &amp; 0xFFF gives
    /// the offset within a group; for example, 4107 &amp; 0xFFF = 11.
    /// </summary>
    public enum mspPointDefinition {
        
        mspPOINTDEFINITION_UNDEFINED = 0,
        
        mspPOINTDEFINITION_AUTOMEASURE = 4096,
        
        mspPOINTDEFINITION_AUTOLINK = 4097,
        
        mspPOINTDEFINITION_AUTOAPPROACH = 4098,
        
        mspPOINTDEFINITION_AUTORETRACT = 4099,
        
        mspPOINTDEFINITION_AUTOLINKIN = 4100,
        
        mspPOINTDEFINITION_AUTOLINKOUT = 4101,
        
        mspPOINTDEFINITION_AUTOSAFEIN = 4102,
        
        mspPOINTDEFINITION_AUTOSAFEOUT = 4103,
        
        mspPOINTDEFINITION_AUTOSAFEPLANEIN = 4104,
        
        mspPOINTDEFINITION_AUTOSAFEPLANEOUT = 4105,
        
        mspPOINTDEFINITION_AUTO_START_END_LINK = 4106,
        
        mspPOINTDEFINITION_AUTOMEASURE_ORIENTATION = 4107,
        
        mspPOINTDEFINITION_AUTOLINK_ORIENTATION = 4108,
        
        mspPOINTDEFINITION_AUTO_ROTATION_START = 4109,
        
        mspPOINTDEFINITION_AUTO_ROTATION_END = 4110,
        
        /// <summary>
        /// The user group starts at 8192 with offset 0, so (value &amp; 8192) != 0 matches only
        /// this entry and the two after it.
        /// </summary>
        mspPOINTDEFINITION_USER = 8192,
        
        mspPOINTDEFINITION_USERLINK = 8193,
        
        mspPOINTDEFINITION_USERDYNAMIC_LINK = 8194,
        
        mspPOINTDEFINITION_MARKER = 16384,
        
        mspPOINTDEFINITION_MARKER_SURFACE = 16385,
        
        mspPOINTDEFINITION_MARKER_EDGE = 16386,
        
        mspPOINTDEFINITION_MARKER_END = 16387,
    }
}
