/*
 * Declares the managed side of a COM hosted-protocol component: a creatable coclass, the dual
 * interface it exposes, the delegate types used for its events, the persistence interfaces and the
 * enums passed across the boundary. HostedProtocolClass has no managed bodies. Each extern
 * InternalCall member is forwarded by the runtime to the COM object registered under the class
 * GUID, which marshals doubles by value, strings as BSTR, optional ref object arguments as
 * VARIANT, and enums as their integer values. Calls flow outward through these methods.
 * Notifications flow back through connection points that subscribers find through the container
 * members at the end of the class.
 */
namespace HostProtocolLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// ComImport plus the class GUID make `new HostedProtocolClass()` create the registered COM
    /// object, which FCanCreate allows. ClassInterfaceType.None adds no class interface, so calls
    /// go through the listed interfaces. The source-interface string holds names separated by null
    /// characters and ends with a double null. A member without PreserveSig turns a failing HRESULT
    /// into an exception, and its int or object return is the COM retval.
    /// </summary>
    [ComImport()]
    [ComSourceInterfacesAttribute("HostProtocolLib._IHostedProtocolEvents\0\0")]
    [GuidAttribute("70CAF6AA-5DF2-41AF-990D-D3CAEBD85511")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class HostedProtocolClass : IHostedProtocol, HostedProtocol, _IHostedProtocolEvents_Event, CMMProtocolLib.IProvideClassInfo2, CMMProtocolLib.IProvideClassInfo, CMMProtocolLib.IConnectionPointContainer {
        
        /// <summary>
        /// Each DispId here must equal the one on the same IHostedProtocol member, or late-bound
        /// calls reach a different method. I, J and K are optional ref VARIANTs. C# lets COM
        /// callers omit them, and then Type.Missing is sent, so a caller can send X, Y, Z alone.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendTrackingPoint(
                        double X, 
                        double Y, 
                        double Z, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object I, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object J, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object K);
        
        /// <summary>
        /// The marshaler passes this as a COM interface pointer, so the argument must be a COM
        /// object implementing pwiCOMGeometry.ICMMPoints.
        /// </summary>
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendRefMarks([MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ICMMPoints pRefMarks);
        
        /// <summary>
        /// Same argument shape as SendTrackingPoint, but dispatched as 3 instead of 2. Swapping the
        /// two calls produces no compile error.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendContactPoint(
                        double X, 
                        double Y, 
                        double Z, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object I, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object J, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object K);
        
        /// <summary>
        /// Carries only a position. Unlike the tracking and contact calls, there is no direction
        /// slot at all.
        /// </summary>
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendIntermediatePoint(
                        double X, 
                        double Y, 
                        double Z);
        
        /// <summary>
        /// The parameter shares its name with the SEVERITY enum. Its type is
        /// HostProtocolLib.SEVERITY, not the CMMProtocolLib enum used by the error event delegate.
        /// </summary>
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ReportCNCError(
                        int number, 
                        [MarshalAs(UnmanagedType.BStr)] string description, 
                        SEVERITY SEVERITY);
        
        /// <summary>
        /// The status is passed by value. [In] only repeats the default for a value parameter.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyCompletion([In] CNCCOMPLETION status);
        
        /// <summary>
        /// Only A carries [In], but both doubles are by-value, so they marshal identically.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ProbeHeadAngles([In] double A, double B);
        
        /// <summary>
        /// The int returned is the method's retval, not the HRESULT. A failing HRESULT surfaces as
        /// a COMException before any value is returned.
        /// </summary>
        [DispIdAttribute(1610743851)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int RaiseError(
                        [In] int errId, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string strMessage);
        
        /// <summary>
        /// All six values are by-ref pointers to doubles, so C# requires every variable to be
        /// assigned before the call. Whatever the COM side writes is visible in them afterwards.
        /// </summary>
        [DispIdAttribute(1610743853)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentPosition(
                        ref double X, 
                        ref double Y, 
                        ref double Z, 
                        ref double I, 
                        ref double J, 
                        ref double K);
        
        /// <summary>
        /// The message goes out as a BSTR and the flag as a plain 32-bit int. The int result is the
        /// retval.
        /// </summary>
        [DispIdAttribute(1610743854)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int MessageBox(
                        [In] [MarshalAs(UnmanagedType.BStr)] string message, 
                        [In] int flag);
        
        [DispIdAttribute(1610743861)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ResetAveragedTrackingPoints();
        
        /// <summary>
        /// VirtualCommand is an int-backed enum, so the command crosses the boundary as its numeric
        /// value. For example, STOP_PROGRAM goes as 7.
        /// </summary>
        [DispIdAttribute(1610743862)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendVirtualCommand([In] VirtualCommand Command);
        
        /// <summary>
        /// Returns whatever VARIANT the COM side produces, unwrapped to a managed object. The
        /// caller must test its runtime type. Both optional arguments may be omitted like the I, J,
        /// K parameters above.
        /// </summary>
        [DispIdAttribute(1610743868)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ShowHTMLDialog(
                        [In] [MarshalAs(UnmanagedType.BStr)] string url, 
                        [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object arguments, 
                        [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object features);
        
        [DispIdAttribute(1610743872)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Sleep([In] int lTime);
        
        /// <summary>
        /// Takes only a direction, as three doubles. No managed state links this call to
        /// EndScanLine, so any pairing between them exists only inside the COM object.
        /// </summary>
        [DispIdAttribute(1610743878)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StartScanLine(
                        [In] double dI, 
                        [In] double dJ, 
                        [In] double dK);
        
        [DispIdAttribute(1610743879)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EndScanLine();
        
        /// <summary>
        /// Unlike ReportCNCError, this call has a separate title and description and no numeric
        /// code.
        /// </summary>
        [DispIdAttribute(1610743880)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ErrorState(
                        [In] SEVERITY SEVERITY, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string title, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string description);
        
        /// <summary>
        /// The custom marshaler converts the returned ITypeInfo into a System.Type. This public
        /// member serves IProvideClassInfo2, and the explicit implementation below serves the base
        /// IProvideClassInfo.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassInfo(
                        [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out Type ppTI);
        
        /// <summary>
        /// The kind value selects which GUID is returned. The result comes back through the out
        /// parameter, so nothing needs initialising.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetGUID(
                        [In] uint dwGuidKind, 
                        out Guid pGUID);
        
        /// <summary>
        /// The explicit implementation keeps IProvideClassInfo's GetClassInfo callable through that
        /// interface alone, separate from the public virtual member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void CMMProtocolLib.IProvideClassInfo.GetClassInfo(
                        [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out Type ppTI);
        
        /// <summary>
        /// Yields an enumerator over every connection point the object exposes. Use it when the
        /// event interface's IID is not known in advance.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out CMMProtocolLib.IEnumConnectionPoints ppenum);
        
        /// <summary>
        /// riid is marshaled as a pointer to a GUID. It must be the IID of an event interface the
        /// object sources, and the returned point is where a sink is advised.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint(
                        [In] ref Guid riid, 
                        [MarshalAs(UnmanagedType.Interface)] out CMMProtocolLib.IConnectionPoint ppCP);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM exports, so they exist only for managed
    /// subscribers. Here all six coordinates are plain doubles, unlike the optional VARIANT
    /// direction on the send methods.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ContactPointEventHandler(
                    double X, 
                    double Y, 
                    double Z, 
                    double I, 
                    double J, 
                    double K);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_CNCControllingLockChangedEventHandler([In] bool Locked);
    
    /// <summary>
    /// The flag is passed by reference. With several subscribers on a multicast delegate, each
    /// handler sees the value left by the previous one, and the last write is what returns.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_CanEnableChangedEventHandler(ref bool can_enable);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ContactPointCalibrationEventHandler(
                    double X, 
                    double Y, 
                    double Z, 
                    double I, 
                    double J, 
                    double K);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_EnableModelessEventHandler([In] bool Enable);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_IntermediatePointEventHandler(
                    double X, 
                    double Y, 
                    double Z);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_MeasuredDataScaleChangedEventHandler([In] double scale_factor);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_MeasuredDataScaleFactorsChangedEventHandler(
                    [In] double scale_factor_num, 
                    [In] double scale_factor_den);
    
    /// <summary>
    /// Takes a single boolean flag with no other data.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCMMHomedEventHandler(bool bHomed);
    
    /// <summary>
    /// Carries a COM interface pointer to the changed parameter rather than a copy of its value.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCMMParameterChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter pParameter);
    
    /// <summary>
    /// Uses CMMProtocolLib._CNCSTATUS, a different type from the _CNCSTATUS declared at the end of
    /// this namespace. Moving between the two needs an explicit cast.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCNCStatusChangedEventHandler(CMMProtocolLib._CNCSTATUS status);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCalibrationModeChangedEventHandler(bool bCalibrationMode);
    
    /// <summary>
    /// Takes CMMProtocolLib.CNCCOMPLETION, qualified, while NotifyCompletion takes the unqualified
    /// CNCCOMPLETION.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCompletionEventHandler(CMMProtocolLib.CNCCOMPLETION err);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnConnectionChangedEventHandler(bool bConnected);
    
    /// <summary>
    /// SEVERITY here is the CMMProtocolLib enum. Passing HostProtocolLib.SEVERITY needs a cast, for
    /// example `(CMMProtocolLib.SEVERITY)SEVERITY.FATAL`, which keeps the value 2.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnProtocolErrorEventHandler(
                    CMMProtocolLib.SEVERITY SEVERITY, 
                    [MarshalAs(UnmanagedType.BStr)] string title, 
                    [MarshalAs(UnmanagedType.BStr)] string description, 
                    int code);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnReadyForCommandEventHandler();
    
    /// <summary>
    /// The ref marks arrive as a late-bound IDispatch object, not the typed ICMMPoints that
    /// SendRefMarks sends.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnRefMarksEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pRefMarks);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_PreTouchIJKModeChangedEventHandler(bool Enabled);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ProbeDatabaseChangedEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ProbeDatabaseInstalledEventHandler([MarshalAs(UnmanagedType.IDispatch)] object probe_db);
    
    /// <summary>
    /// Both tips arrive as IDispatch objects, so their members can be reached only late-bound, for
    /// example through dynamic.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ProbeTipChangedEventHandler(
                    [MarshalAs(UnmanagedType.IDispatch)] object pOld, 
                    [MarshalAs(UnmanagedType.IDispatch)] object pNew);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RemoteMouseChangedEventHandler([In] bool RemoteMouse);
    
    /// <summary>
    /// The handler answers through the ref flag. As with the other ref delegates, in a multicast
    /// chain the final handler's value is what the raiser receives.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RequestDisconnectEventHandler([In] [Out] ref bool Accepted);
    
    /// <summary>
    /// Same ref-bool answer pattern as RequestDisconnect, for starting a transaction.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RequestStartTransactionEventHandler([In] [Out] ref bool Accepted);
    
    /// <summary>
    /// Same ref-bool answer pattern, for stopping a transaction.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RequestStopTransactionEventHandler([In] [Out] ref bool Accepted);
    
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_TransactionChangedEventHandler([In] bool InTransaction);
    
    /// <summary>
    /// The calibration and plain virtual-command delegates have identical signatures but are
    /// distinct types. A method group fits either, but a delegate instance of one cannot be
    /// assigned to the other.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_VirtualCommandCalibrationEventHandler(CMMProtocolLib.VirtualCommand Command);
    
    /// <summary>
    /// Takes CMMProtocolLib.VirtualCommand, not the local VirtualCommand enum that
    /// SendVirtualCommand accepts.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_VirtualCommandEventHandler(CMMProtocolLib.VirtualCommand Command);

    /// <summary>
    /// FDual exposes the methods both through IDispatch, by DispId, and through a vtable in
    /// declaration order. Reordering, inserting or removing members shifts the vtable slots and
    /// sends early-bound calls to the wrong method.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("E52756DB-7339-482E-A996-A145F4ED0973")]
    public interface IHostedProtocol {
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SendTrackingPoint(
                        double X, 
                        double Y, 
                        double Z, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object I, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object J, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object K);
        
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SendRefMarks([MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ICMMPoints pRefMarks);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SendContactPoint(
                        double X, 
                        double Y, 
                        double Z, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object I, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object J, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object K);
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SendIntermediatePoint(
                        double X, 
                        double Y, 
                        double Z);
        
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ReportCNCError(
                        int number, 
                        [MarshalAs(UnmanagedType.BStr)] string description, 
                        SEVERITY SEVERITY);
        
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NotifyCompletion([In] CNCCOMPLETION status);
        
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ProbeHeadAngles([In] double A, double B);
        
        [DispIdAttribute(1610743851)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int RaiseError(
                        [In] int errId, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string strMessage);
        
        [DispIdAttribute(1610743853)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCurrentPosition(
                        ref double X, 
                        ref double Y, 
                        ref double Z, 
                        ref double I, 
                        ref double J, 
                        ref double K);
        
        [DispIdAttribute(1610743854)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int MessageBox(
                        [In] [MarshalAs(UnmanagedType.BStr)] string message, 
                        [In] int flag);
        
        [DispIdAttribute(1610743861)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ResetAveragedTrackingPoints();
        
        [DispIdAttribute(1610743862)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SendVirtualCommand([In] VirtualCommand Command);
        
        [DispIdAttribute(1610743868)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ShowHTMLDialog(
                        [In] [MarshalAs(UnmanagedType.BStr)] string url, 
                        [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object arguments, 
                        [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object features);
        
        [DispIdAttribute(1610743872)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Sleep([In] int lTime);
        
        [DispIdAttribute(1610743878)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StartScanLine(
                        [In] double dI, 
                        [In] double dJ, 
                        [In] double dK);
        
        [DispIdAttribute(1610743879)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EndScanLine();
        
        [DispIdAttribute(1610743880)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ErrorState(
                        [In] SEVERITY SEVERITY, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string title, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string description);
    }
    
    /// <summary>
    /// An IUnknown-based interface whose only member returns the class identifier through an out
    /// GUID.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0000010C-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersist {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetClassID(out Guid pClassID);
    }
    
    /// <summary>
    /// .NET does not lay out an inherited COM interface's methods in the derived vtable. GetClassID
    /// is therefore redeclared with `new` as the first member, and the order GetClassID, InitNew,
    /// Load, Save must stay as is.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("37D84F60-42CB-11CE-8135-00AA004BB851")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistPropertyBag : IPersist {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void GetClassID(out Guid pClassID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void InitNew();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Load(
                        [In] [MarshalAs(UnmanagedType.Interface)] CMMPARAMETERLib.IPropertyBag pPropBag, 
                        [In] [MarshalAs(UnmanagedType.Interface)] CMMPARAMETERLib.IErrorLog pErrorLog);
        
        /// <summary>
        /// The two int flags are COM BOOLs, so any nonzero value, not only 1, means true.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Save(
                        [In] [MarshalAs(UnmanagedType.Interface)] CMMPARAMETERLib.IPropertyBag pPropBag, 
                        [In] int fClearDirty, 
                        [In] int fSaveAllProperties);
    }
    
    //
    //Type definitions
    //
    public enum SEVERITY : int  {
        
        /// <summary>
        /// The enum is backed by int and crosses COM as a 32-bit value. An unassigned SEVERITY
        /// field defaults to WARNING, which is 0.
        /// </summary>
        WARNING = 0,
        
        SEVERE = 1,
        
        FATAL = 2,
        
        CLEARED = 3,
        
        BAD_POINT = 4,
    }
    
    public enum PLAY_SOUND_TYPE {
        
        /// <summary>
        /// The enum has no explicit base type, so it is still int. Its default value is
        /// PLAY_SOUND_SYNCHRONOUS.
        /// </summary>
        PLAY_SOUND_SYNCHRONOUS = 0,
        
        PLAY_SOUND_SYNCHRONOUS_WITH_PREVIOUS = 1,
        
        PLAY_SOUND_ASYNCHRONOUS = 2,
    }
    
    public enum PROBECOMPENSATION_TYPE : int  {
        
        /// <summary>
        /// ON is 0, so a freshly created PROBECOMPENSATION_TYPE field or default(...) already means
        /// PROBECOMP_ON.
        /// </summary>
        PROBECOMP_ON = 0,
        
        PROBECOMP_OFF = 1,
    }
    
    public enum UNCOMPENSATE_TYPE : int  {
        
        /// <summary>
        /// The only member is 1, so default(UNCOMPENSATE_TYPE) is 0, a value with no name.
        /// </summary>
        DEVICE_REPOSITION = 1,
    }
    
    public enum VirtualCommand : int  {
        
        /// <summary>
        /// VIRTUAL_OK is 0, so an unset VirtualCommand reads as OK rather than as a cancel.
        /// </summary>
        VIRTUAL_OK = 0,
        
        VIRTUAL_CANCEL = 1,
        
        VIRTUAL_CANCEL_ALL = 2,
        
        CANCEL_POINT = 3,
        
        RUN_PROGRAM = 4,
        
        STEP_PROGRAM = 5,
        
        PAUSE_PROGRAM = 6,
        
        STOP_PROGRAM = 7,
    }
    
    public enum _ACTIVATE_SENSOR_RETVAL {
        
        /// <summary>
        /// The zero value is DENIED, so an unassigned result reads as a refusal, and asr_OK is 2.
        /// </summary>
        asr_DENIED = 0,
        
        asr_NOT_FOUND = 1,
        
        asr_OK = 2,
    }
    
    public enum _CMMTYPE {
        
        /// <summary>
        /// CMM_UNDEFINED is -1, and the numbering skips from 2 to 11 and 20. default(_CMMTYPE) is
        /// therefore 0, which matches no member, so `Enum.IsDefined` returns false for it.
        /// </summary>
        CMM_UNDEFINED = -1,
        
        CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
        
        CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
        
        ARTICULATED_ARM = 11,
        
        THEODOLITE = 20,
        
        CNC_THEODOLITE = 21,
    }
    
    public enum _CNCSTATUS {
        
        /// <summary>
        /// BUSY is 0 and is the default value. This enum is separate from CMMProtocolLib._CNCSTATUS
        /// used by the status-changed event.
        /// </summary>
        BUSY = 0,
        
        UNINITIALIZED = 1,
        
        WAITING_FOR_COMMAND = 2,
        
        EMERGENCY_STOP_ON = 3,
        
        ERROR_STATUS = 4,
    }
}
