/*
 * Declares a managed handle for a COM class whose members all run outside managed code. Every
 * method is extern and marked InternalCall, so the runtime's COM interop layer sends each call to
 * the native object created from the class GUID. The class gathers a large protocol interface,
 * property-bag persistence, class-info queries and a connection-point container, plus an event
 * interface whose handlers are wired through those connection points. Properties appear as get_
 * and set_ methods that share one DispId, and several calls pass values back through ref or out
 * parameters. No managed state is kept here, so all state, validation and required call order
 * belong to the COM object.
 */
#pragma warning disable 1591

namespace HostProtocolLib
{
    /// <summary>
    /// ComImport makes `new HostProtocolClass()` ask COM to create the object registered under the
    /// GUID below, and FCanCreate marks the class as creatable. ClassInterfaceType.None means no
    /// class interface is exposed to COM, so COM clients see only the listed interfaces.
    /// ComSourceInterfaces names the outgoing event interface, which lets the runtime connect
    /// handlers added through _ICMMProtocolEvents_Event to the native object's connection points.
    /// None of the methods sets PreserveSig, so a failing HRESULT from any call surfaces as an
    /// exception, not a return code.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces("CMMProtocolLib._ICMMProtocolEvents, Interop.CMMProtocolLib, Version=1.0.1541.502, Culture=neutral, PublicKeyToken=0e1ef4304e06d3e2\0\0")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("3C9FAC15-B8EF-4632-9302-0488111A1086")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class HostProtocolClass : global::CMMProtocolLib.ICMMProtocol, HostProtocol, _ICMMProtocolEvents_Event, IPersistPropertyBag, global::CMMProtocolLib.IProvideClassInfo2, global::CMMProtocolLib.IProvideClassInfo, global::CMMProtocolLib.IConnectionPointContainer
    {
        /// <summary>
        /// Returns the enum value produced by the native object. No managed conversion or range
        /// check happens here, so a value outside the declared enum members passes through
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib._CMMTYPE get_CMMType();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_CNCProtocolRunningAsManual();
        /// <summary>
        /// The returned interface pointer is marshaled as a managed interface wrapper. Releasing it
        /// is left to the runtime's wrapper lifetime rather than to explicit calls here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ICMMProtocolConfigurator get_Configurator();
        /// <summary>
        /// Shares DispId 1610743811 with set_Connected below. COM automation tells the read from
        /// the write by the invocation kind, not by the ID, so the next distinct member starts at
        /// 1610743813.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Connected();
        /// <summary>
        /// Despite the parameter name retVal, this is an input value; the native object decides
        /// what connecting or disconnecting involves and whether it can fail.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Connected([global::System.Runtime.InteropServices.InAttribute()] bool retVal);
        /// <summary>
        /// Declared to return the CMMCNCController class type, but marshaled as a plain interface
        /// pointer, so the wrapper is built around whatever interface the native side returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.CMMCNCController GetCNCControllingObject();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_CNCControllingObjectHasLock();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Homed();
        /// <summary>
        /// Returns a status enum instead of throwing for every outcome; a failing HRESULT still
        /// becomes an exception before any status is seen.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.status Home();
        /// <summary>
        /// Nothing in this class checks whether a transaction is already open or later closed.
        /// Pairing with StopTransaction and the value reported by get_InTransaction are both kept
        /// by the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartTransaction();
        /// <summary>
        /// Returns a stream interface for the transaction instead of opening one implicitly. The
        /// stream object's lifetime is tied to the returned wrapper, not to this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ICMMContactPointsStream StartPointStreamTransaction();
        /// <summary>
        /// Works like the point-stream call above but hands back an STL data stream interface; any
        /// relation to the STL count getters further down is decided natively.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ICMMSTLDataStream StartSTLDataStreamTransaction();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopTransaction();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_InTransaction();
        /// <summary>
        /// Read and write of this flag share DispId 1610743822; the write at the next line lets the
        /// caller set the flag directly, not only observe it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_PointsPending();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PointsPending([global::System.Runtime.InteropServices.InAttribute()] bool pending);
        /// <summary>
        /// Returns a status enum straight from the native object with no managed caching, so two
        /// calls in a row may differ.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib._CNCSTATUS get_CNCStatus();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelCurrentCNCAction();
        /// <summary>
        /// BSTR return value. A null BSTR arrives as a null string, so callers should handle null
        /// as well as empty.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_LastCNCErrorDescription();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SupportTracking();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_IgnoreAutoApproachRetractMoves();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SendParametersAfterProbeChange();
        /// <summary>
        /// All six parameters are out, so callers pass no starting values and the native side
        /// writes every one before returning. If the call fails, the exception is thrown before the
        /// variables can be relied on.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentPosition(out double X, out double Y, out double Z, out double I, out double J, out double K);
        /// <summary>
        /// Returns the position as one geometry interface object instead of six separate doubles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::pwiCOMGeometry.IPoint3D get_CurrentPosition();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ForceCurrentPositionUpdate();
        /// <summary>
        /// Returns its result through an out interface parameter instead of a return value; the
        /// caller receives a points collection wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRefMarks([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::pwiCOMGeometry.ICMMPoints retVal);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ISimpleProbeDatabase get_ProbeDatabase();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ProbeDatabaseIsInstalled();
        /// <summary>
        /// Plain int from the native object; no lower or upper bound is enforced at this layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaximumMultipointMovePoints();
        /// <summary>
        /// Declared with a class type from another library but marshaled as an interface, so only
        /// that library's wrapper decides which members are callable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMPARAMETERLib.CMMParameters get_CMMParameters();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SupportScanning();
        /// <summary>
        /// Getter and setter for scanning mode share DispId 1610743839. Whether setting true is
        /// refused when get_SupportScanning is false is decided natively.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScanningMode();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ScanningMode([global::System.Runtime.InteropServices.InAttribute()] bool retVal);
        /// <summary>
        /// Interval as an int with no unit or range enforced here; the setter on the next member
        /// sends the value unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_AutoRepeatInterval();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoRepeatInterval([global::System.Runtime.InteropServices.InAttribute()] int retVal);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SupportMilling();
        /// <summary>
        /// Shares DispId 1610743844 with set_MillingMode. As with scanning, any dependence on
        /// get_SupportMilling is kept by the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_MillingMode();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MillingMode([global::System.Runtime.InteropServices.InAttribute()] bool retVal);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SupportTemperature();
        /// <summary>
        /// Double value read straight through; no check ties it to get_SupportTemperature at this
        /// layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_Temperature();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SupportSTL();
        /// <summary>
        /// The STL data type travels as a bare int rather than an enum, so any int, including
        /// negatives, reaches the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_STLDataType();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_STLDataType([global::System.Runtime.InteropServices.InAttribute()] int type);
        /// <summary>
        /// Triangle, node and point counts come back as separate int calls. Reading them one after
        /// another is not atomic, so they can come from different moments if data is still
        /// arriving.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_STLTriangleCount();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_STLNodeCount();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743853)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_STLPointCount();
        /// <summary>
        /// The setter is declared before the getter but both use DispId 1610743854. The string is
        /// marshaled as a BSTR, and a null string is sent as a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ColumnId([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string id);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_ColumnId();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743856)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_CanPlaySound();
        /// <summary>
        /// Frequency and duration are plain ints with no range check here, and the sound kind comes
        /// from PLAY_SOUND_TYPE. A caller can consult get_CanPlaySound first, but this call does
        /// not do so itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743857)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PlaySound([global::System.Runtime.InteropServices.InAttribute()] int frequency, [global::System.Runtime.InteropServices.InAttribute()] int Duration, [global::System.Runtime.InteropServices.InAttribute()] global::CMMProtocolLib.PLAY_SOUND_TYPE type);
        /// <summary>
        /// Beep suppression has its own DispId, 1610743858, separate from BeepOnContact at
        /// 1610743895. How the two flags interact is decided natively.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743858)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SuppressBeepOnContact();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743858)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_SuppressBeepOnContact([global::System.Runtime.InteropServices.InAttribute()] bool retVal);
        /// <summary>
        /// Returned as IDispatch, so the managed result is an untyped object that must be cast to a
        /// known interface or used late-bound.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_ProbePathReplayEngine();
        /// <summary>
        /// Like the replay engine above, this returns an IDispatch object whose real interface is
        /// not declared here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_ProbePathTeachEngine();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SupportRefMarks();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743863)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_CalibrationMode();
        /// <summary>
        /// Writes the calibration flag under the same DispId, 1610743863, as the getter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743863)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CalibrationMode([global::System.Runtime.InteropServices.InAttribute()] bool retVal);
        /// <summary>
        /// The window handle travels as a 32-bit int. The setter and getter share DispId 1610743865
        /// and no handle validation happens in managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ParentWindow([global::System.Runtime.InteropServices.InAttribute()] int hWnd);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_ParentWindow();
        /// <summary>
        /// Returns an interface for extra UI commands; the commands it offers are defined by the
        /// native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ICMMUIExtensionCommands get_UIExtensionCommands();
        /// <summary>
        /// Setter listed before getter, both on DispId 1610743868; the parameter name retVal is
        /// only a name for the input value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_RemoteMouse([global::System.Runtime.InteropServices.InAttribute()] bool retVal);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_RemoteMouse();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ERROR_MAPPING_TYPE get_ErrorMappingType();
        /// <summary>
        /// set_ErrorMap, let_ErrorMap and get_ErrorMap all share DispId 1610743871. set_ is the
        /// by-reference property assignment and let_ the by-value form of COM property put, so each
        /// reaches a different native entry under the same ID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743871)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ErrorMap([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CMMErrorMapInterface.ICMMErrorMap ppVal);
        /// <summary>
        /// By-value put form for the error map; the same interface pointer type is passed as in
        /// set_ErrorMap above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743871)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_ErrorMap([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CMMErrorMapInterface.ICMMErrorMap ppVal);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743871)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMErrorMapInterface.ICMMErrorMap get_ErrorMap();
        /// <summary>
        /// FHidden keeps this member out of type-library browsers without making it uncallable. All
        /// six doubles are In/Out by ref, so the caller's starting values are sent in and whatever
        /// the native side writes replaces them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743874)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastMappingError([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double errorX, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double errorY, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double errorZ, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double preMappedX, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double preMappedY, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double preMappedZ);
        /// <summary>
        /// Returns a tracking-points object through a method call rather than a property, so each
        /// call can hand back the native side's current object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743875)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ICMMProtocolTrackingPoints GetTrackingPointObject();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743876)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ICMMTrackingFrame get_TrackingFrame();
        /// <summary>
        /// A void call with no inputs; any effect, and any GUI set through set_RepositionGui, is
        /// handled entirely by the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743877)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoRepositioning();
        /// <summary>
        /// Returned as an untyped IDispatch object; the caller must know its real interface to use
        /// it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743878)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_DeviceRepositionner();
        /// <summary>
        /// Each coordinate is an In/Out ref double, so the point is sent in and the values written
        /// back by the native side overwrite it in place. The uncompensateType enum chooses the
        /// operation natively.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743879)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnCompensatePoint([global::System.Runtime.InteropServices.InAttribute()] global::CMMProtocolLib.UNCOMPENSATE_TYPE uncompensateType, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double X, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double Y, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double Z, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double I, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double J, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref double K);
        /// <summary>
        /// Same parameter shape as UnCompensatePoint, but each coordinate is a VARIANT via
        /// UnmanagedType.Struct. Callers pass boxed values as object, and each variable may come
        /// back holding a different boxed type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743880)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnCompensatePointV([global::System.Runtime.InteropServices.InAttribute()] global::CMMProtocolLib.UNCOMPENSATE_TYPE uncompensateType, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object X, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Y, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Z, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object I, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object J, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object K);
        /// <summary>
        /// Setter and getter for this mode share DispId 1610743881; the flag value is passed
        /// through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743881)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PreTouchIJKMode([global::System.Runtime.InteropServices.InAttribute()] bool retVal);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743881)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_PreTouchIJKMode();
        /// <summary>
        /// Returns a transform interface object; whether it is a live object or a snapshot is
        /// decided natively.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743883)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::pwiCOMGeometry.ITransform2 get_CMM2UserTransformation();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743884)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SupportsUserCamera();
        /// <summary>
        /// The three geometry interfaces are In/Out by ref. A caller may pass null or existing
        /// objects, and each reference can be replaced by the one the native side returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743885)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUserCamera([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::pwiCOMGeometry.IPoint3D ppViewReferencePoint, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::pwiCOMGeometry.IUnitVector3D ppViewPlaneNormal, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::pwiCOMGeometry.IUnitVector3D ppViewUpVector);
        /// <summary>
        /// Returns an interface for raising protocol events. Those events reach managed handlers
        /// through the connection points enumerated and found further below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743886)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.IFireCMMProtocolEvents get_Fire();
        /// <summary>
        /// Untyped IDispatch result, so the hosted object's real type is unknown at compile time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743887)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_HostedProtocol();
        /// <summary>
        /// Returns an error object wrapper; a failing call itself is still reported as an
        /// exception, not through this object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743888)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ProtocolError get_Error();
        /// <summary>
        /// Coordinate system uses ProbePathType, and the getter and setter share DispId 1610743889.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743889)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CoordSystem([global::System.Runtime.InteropServices.InAttribute()] global::CMMProtocolLib.ProbePathType coord_system);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743889)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.ProbePathType get_CoordSystem();
        /// <summary>
        /// The identifier is a VARIANT, so any boxed value the marshaler can convert may be passed.
        /// get_id on the shared DispId returns it as object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743891)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_id([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object identifier);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743891)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_id();
        /// <summary>
        /// This Save takes the protocol library's IStorage and carries a DispId. It is a different
        /// overload from the property-bag Save further down, and C# picks between them by parameter
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743893)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CMMProtocolLib.IStorage a_storage);
        /// <summary>
        /// The IStorage Load overload is the counterpart of the Save above. It is separate from the
        /// property-bag Load, which takes a property bag plus an error log.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743894)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CMMProtocolLib.IStorage a_storage);
        /// <summary>
        /// Beep-on-contact getter with its own DispId, 1610743895, independent of
        /// SuppressBeepOnContact.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743895)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_BeepOnContact();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743895)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_BeepOnContact([global::System.Runtime.InteropServices.InAttribute()] bool retVal);
        /// <summary>
        /// Move speed multiplier as a double with getter and setter on DispId 1610743897. No range
        /// check exists here, so zero or negative values reach the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743897)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_MoveSpeedMultiplier();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743897)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MoveSpeedMultiplier([global::System.Runtime.InteropServices.InAttribute()] double a_multiplier);
        /// <summary>
        /// Measure speed multiplier works like the move multiplier but on DispId 1610743899.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743899)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_MeasureSpeedMultiplier();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743899)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MeasureSpeedMultiplier([global::System.Runtime.InteropServices.InAttribute()] double a_multiplier);
        /// <summary>
        /// Enabled shares DispId 1610743901 with its setter. Whether setting true is refused when
        /// get_CanEnable is false is decided natively.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743901)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Enabled();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743901)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Enabled([global::System.Runtime.InteropServices.InAttribute()] bool Enabled);
        /// <summary>
        /// The GUI is passed as an IDispatch object, so any COM-visible object can be handed in
        /// without a type check here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743903)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_RepositionGui([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object gui);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743903)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_RepositionGui();
        /// <summary>
        /// Marshaled from a SAFEARRAY whose element type is declared as double (VT_R8). The managed
        /// result is a double[] with whatever length the native array has, possibly empty.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743905)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_R8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double[] get_MultipliersArray();
        /// <summary>
        /// Numerator of the measured-data scale factor, sharing DispId 1610743906 with its getter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743906)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MeasuredDataScaleFactorNum([global::System.Runtime.InteropServices.InAttribute()] double scale_factor);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743906)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_MeasuredDataScaleFactorNum();
        /// <summary>
        /// Denominator of the scale factor on DispId 1610743908. No managed check rejects zero, so
        /// any guard against it is in the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743908)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MeasuredDataScaleFactorDen([global::System.Runtime.InteropServices.InAttribute()] double scale_factor);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743908)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_MeasuredDataScaleFactorDen();
        /// <summary>
        /// Sends numerator and denominator in one call, so the native side receives both values
        /// together instead of through two separate property puts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743910)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasuredDataScaleFactor([global::System.Runtime.InteropServices.InAttribute()] double scale_factor_num, [global::System.Runtime.InteropServices.InAttribute()] double scale_factor_den);
        /// <summary>
        /// Read-only flag; there is no setter in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743911)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_SingleConnectionOnly();
        /// <summary>
        /// Setter and getter for CanEnable share DispId 1610743912; the flag is passed through
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743912)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CanEnable([global::System.Runtime.InteropServices.InAttribute()] bool can_enable);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743912)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_CanEnable();
        /// <summary>
        /// Operator mode and the multi-device mode below are enum properties with getter and setter
        /// on shared DispIds; the values are not validated at this layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743914)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.piuOperatorMode get_OperatorMode();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743914)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_OperatorMode([global::System.Runtime.InteropServices.InAttribute()] global::CMMProtocolLib.piuOperatorMode operator_mode);
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743916)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CMMProtocolLib.piuMultiDeviceMode get_MultiDeviceMode();
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743916)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MultiDeviceMode([global::System.Runtime.InteropServices.InAttribute()] global::CMMProtocolLib.piuMultiDeviceMode device_mode);
        /// <summary>
        /// Write-only property: no matching getter exists in this class, so the value cannot be
        /// read back through it. The string is sent as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743918)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ClientPassword([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p0);
        /// <summary>
        /// IPersist member of the property-bag persistence interface. It has no DispId because it
        /// belongs to a non-automation interface, and it writes the class GUID to the out
        /// parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out global::System.Guid pClassID);
        /// <summary>
        /// Initializes the native object to a fresh state when it is not being loaded from a
        /// property bag; a host would normally call either this or the property-bag Load, not both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitNew();
        /// <summary>
        /// Loads persisted properties from the bag; the error log interface receives per-property
        /// problems. These parameter types come from the parameter library, which distinguishes
        /// this overload from the IStorage Load.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CMMPARAMETERLib.IPropertyBag pPropBag, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CMMPARAMETERLib.IErrorLog pErrorLog);
        /// <summary>
        /// The two int flags carry COM BOOL values, where nonzero means true; one controls clearing
        /// the dirty state and the other whether all properties are written.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CMMPARAMETERLib.IPropertyBag pPropBag, [global::System.Runtime.InteropServices.InAttribute()] int fClearDirty, [global::System.Runtime.InteropServices.InAttribute()] int fSaveAllProperties);
        /// <summary>
        /// The custom marshaler turns the native type-info pointer into a System.Type. This public
        /// member serves IProvideClassInfo2, and the explicit member below covers the base
        /// IProvideClassInfo slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, " +
            "Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out global::System.Type ppTI);
        /// <summary>
        /// Returns through an out Guid the GUID of the kind selected by dwGuidKind. The kind is a
        /// plain uint with no managed check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetGUID([global::System.Runtime.InteropServices.InAttribute()] uint dwGuidKind, out global::System.Guid pGUID);
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through a reference typed as
        /// CMMProtocolLib.IProvideClassInfo and never as a public member of the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void CMMProtocolLib.IProvideClassInfo.GetClassInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, " +
            "Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out global::System.Type ppTI);
        /// <summary>
        /// Hands back an enumerator over every connection point the native object exposes; event
        /// handlers added in managed code are attached through these points.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CMMProtocolLib.IEnumConnectionPoints ppenum);
        /// <summary>
        /// The interface ID is passed by ref because COM takes it by pointer, not because the
        /// native side changes it. The out parameter receives the connection point for that
        /// interface, and a failing lookup surfaces as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([global::System.Runtime.InteropServices.InAttribute()] ref global::System.Guid riid, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CMMProtocolLib.IConnectionPoint ppCP);
    }
}
