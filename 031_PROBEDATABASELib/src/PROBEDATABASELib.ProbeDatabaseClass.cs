/*
 * Declares the managed face of a creatable COM probe database object, and no logic runs in managed
 * code because every member is an extern InternalCall stub that the runtime forwards to the native
 * object. Public virtual methods cover sensor activation and editing, compensation of points or
 * vectors passed as in/out VARIANTs, stream and interactive load/save, carriage handling and
 * building probe paths for tip calibration. The same object also implements the CMMProtocolLib
 * simple database interface explicitly, so those members are reached only through a reference of
 * that interface type. Parent/child connector methods hand back their results through out
 * parameters rather than return values. Sensor, carriage, file name and transform state live
 * inside the native object and are shared by every entry point, whichever interface the call comes
 * through.
 */
#pragma warning disable 1591

namespace PROBEDATABASELib
{
    /// <summary>
    /// ComImport with this Guid makes `new ProbeDatabaseClass()` ask COM to create the class
    /// registered under that CLSID, and FCanCreate marks it as creatable. ClassInterfaceType.None
    /// means no class interface is generated, so COM clients see only the interfaces the class
    /// lists. ComSourceInterfaces names the event interface whose events the object raises to
    /// managed handlers.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("8D3B0D28-5988-11D4-97A8-0010B50AA7D5")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("CMMProtocolLib._ISimpleProbeDatabaseEvents, Interop.CMMProtocolLib, Version=1.0.1541.502, Culture=neutral, PublicKeyToken=0e1ef4304e06d3e2\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ProbeDatabaseClass : IProbeDatabase, ProbeDatabase, _ISimpleProbeDatabaseEvents_Event, CMMProtocolLib.ISimpleProbeDatabase, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent {
        #region IProbeDatabase Methods
        /// <summary>
        /// Each extern InternalCall method has no managed body: the runtime calls the COM object
        /// through the interface that declares this DispId. A failing HRESULT from the native side
        /// comes back as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void EditDatabase();
        
        /// <summary>
        /// No argument names a sensor, so which sensor is calibrated is decided by state held in
        /// the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern void CalibrateActiveSensor();
        
        /// <summary>
        /// pointOrVector travels as a VARIANT in both directions. The native side may replace its
        /// contents, and after the call the caller's variable holds that returned value, so keep a
        /// copy if the original is still needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void Compensate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pointOrVector);
        
        /// <summary>
        /// Same in/out VARIANT marshalling as Compensate: on return, whatever the VARIANT holds
        /// replaces the value in the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void Uncompensate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pointOrVector);
        
        /// <summary>
        /// stream is marshalled as a VARIANT and marked optional in metadata, so COM clients may
        /// leave it out; what the native side does without a stream is decided there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object stream);
        
        /// <summary>
        /// Unlike Save, stream carries no Optional marker here, so every caller must pass a value,
        /// marshalled as a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object stream);
        
        /// <summary>
        /// bstrVCard goes out as a BSTR, and the parent window handle is passed as a plain int, so
        /// callers holding an IntPtr handle must convert it first. The result is the CMMProtocolLib
        /// enum value the native object returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern CMMProtocolLib._ACTIVATE_SENSOR_RETVAL ActivateSensor([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVCard, [global::System.Runtime.InteropServices.InAttribute()] int hParentWindow);
        
        /// <summary>
        /// pbstrVCard is an in/out BSTR: the string is sent in, and the caller's variable is
        /// overwritten with whatever string the native side hands back. A bool result comes back
        /// alongside it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern bool ReconcileSensor([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrVCard, [global::System.Runtime.InteropServices.InAttribute()] int hParentWindow);
        
        /// <summary>
        /// Same shape as ReconcileSensor: the vCard string is in/out, so the caller's variable may
        /// hold a different string after the call. A bool is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern bool EditSensor([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrVCard, [global::System.Runtime.InteropServices.InAttribute()] int hParentWindow);
        
        /// <summary>
        /// SpecialName marks this as the getter of a parameterised property, keyed by a vCard
        /// string and a property enum. The VARIANT result arrives as object, and its runtime type
        /// depends on what the native side puts in it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_SensorProperty([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVCard, [global::System.Runtime.InteropServices.InAttribute()] CMMProtocolLib._SENSORPROPERTY Property);
        #endregion
        
        #region IProbeDatabase2 Methods
        /// <summary>
        /// Both arguments are passed as COM interface pointers. calibrator carries In and Out
        /// marshalling flags but is not ref, so the caller's reference itself is never replaced.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern void ConfigureProbeCalibration([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PROBECALIBRATIONMODULELib.ProbeCalibration calibrator, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] probeTip Tip);
        
        /// <summary>
        /// Typed counterpart of BuildProbePathForTipCalibration: tip and path are passed as
        /// interface pointers instead of VARIANTs. probepath is not ref, so any result lands in the
        /// object the caller supplies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void BuildProbePathForTipCalibration2([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PROBECALIBRATIONMODULELib.ProbeCalibration calibrator, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] probeTip Tip, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PROBECALIBRATIONMODULELib.IProbePath probepath);
        
        /// <summary>
        /// Tip and optionalStartPosition go in as VARIANTs. Despite its name, optionalStartPosition
        /// has no Optional marker, so a value must always be supplied. probepath is an in/out
        /// VARIANT, and the built path comes back through it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        public virtual extern void BuildProbePathForTipCalibration([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Tip, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object optionalStartPosition, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object probepath);
        
        /// <summary>
        /// a_locking_key is a pure out BSTR, so nothing is sent in and the caller gets whatever
        /// string the native side writes. bool parameters and returns have no MarshalAs, so the COM
        /// interop default of VARIANT_BOOL applies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern bool LockDB([global::System.Runtime.InteropServices.InAttribute()] bool a_read_only, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string a_locking_key);
        
        /// <summary>
        /// associate_with_file is declared as int, not bool, so it crosses to COM as a 32-bit
        /// integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        public virtual extern void load_interactively([global::System.Runtime.InteropServices.InAttribute()] int associate_with_file);
        
        /// <summary>
        /// Takes no file or stream argument, so the save target is settled entirely on the native
        /// side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        public virtual extern void save_interactively();
        
        /// <summary>
        /// No argument gives a path; the default location is resolved natively.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        public virtual extern void save_to_default_location();
        
        /// <summary>
        /// Like load_interactively, but with no argument at all; the import source is decided
        /// natively.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        public virtual extern void import_interactively();
        
        /// <summary>
        /// The source database is typed as the ProbeDatabase interface, so any object exposing it
        /// can be passed, including another instance of this class. The two indexes pick the source
        /// carriage and the destination carriage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        public virtual extern void import_carriage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ProbeDatabase src_probe_db, [global::System.Runtime.InteropServices.InAttribute()] int src_carriage_index, [global::System.Runtime.InteropServices.InAttribute()] int dst_carriage_index);
        
        /// <summary>
        /// Settings is passed as an interface pointer; what gets copied from it is decided by the
        /// native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        public virtual extern void import_settings([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeDatabaseSettings Settings);
        
        /// <summary>
        /// a_is_live is a bool that, by the COM default, crosses as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        public virtual extern void Edit([global::System.Runtime.InteropServices.InAttribute()] bool a_is_live);
        
        /// <summary>
        /// Takes and returns nothing, so its whole effect is on the native object's carriage state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        public virtual extern void CreateCarriage();
        
        /// <summary>
        /// Index is a plain int; any range check happens on the native side, and a failing HRESULT
        /// surfaces as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        public virtual extern void SetActiveCarriage([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The returned Carriage is a COM interface pointer, wrapped in a runtime callable wrapper
        /// on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Carriage GetCarriageByIndex([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Looks a carriage up by a column id instead of a position; the result is marshalled as an
        /// interface, just as in GetCarriageByIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Carriage GetCarriageByColumnID([global::System.Runtime.InteropServices.InAttribute()] int a_column_id);
        
        /// <summary>
        /// Takes no arguments; any resynchronisation works on carriage state held natively.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        public virtual extern void ResyncCarriages();
        
        /// <summary>
        /// Takes and returns nothing, so it only acts on the native object's state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        public virtual extern void ParamsAreLoaded();
        
        /// <summary>
        /// Takes no arguments; the calibration it resets is held in the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        public virtual extern void ResetCalibration();
        
        /// <summary>
        /// Takes no arguments; any event it raises goes through the connection point named by
        /// ComSourceInterfaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        public virtual extern void FireMaxAllowedQualityChanged();
        #endregion
        
        #region CMMProtocolLib.ISimpleProbeDatabase Members
        /// <summary>
        /// Explicit implementation: the name can only be read through a reference typed as
        /// CMMProtocolLib.ISimpleProbeDatabase. It has a getter only, returned as a BSTR.
        /// </summary>
        extern string CMMProtocolLib.ISimpleProbeDatabase.ActiveSensorName {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only through the explicit interface; the value is a CMMProtocolLib sensor-type
        /// enum.
        /// </summary>
        extern CMMProtocolLib._PROBESENSORTYPE CMMProtocolLib.ISimpleProbeDatabase.ActiveSensorType {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A second EditDatabase stub, separate from the public one. Each dispatches to COM through
        /// its own interface, so which one runs depends on the static type of the caller's
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void CMMProtocolLib.ISimpleProbeDatabase.EditDatabase();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void CMMProtocolLib.ISimpleProbeDatabase.CalibrateActiveSensor();
        
        /// <summary>
        /// Unlike get_SensorProperty, this takes no vCard, so the sensor whose property is read is
        /// chosen by the native object. The result is a VARIANT surfaced as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object CMMProtocolLib.ISimpleProbeDatabase.get_Property([global::System.Runtime.InteropServices.InAttribute()] CMMProtocolLib._SENSORPROPERTY Property);
        
        /// <summary>
        /// Interface-scoped twin of the public Compensate, with the same in/out VARIANT rules.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void CMMProtocolLib.ISimpleProbeDatabase.Compensate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pointOrVector);
        
        /// <summary>
        /// Interface-scoped twin of the public Uncompensate; the caller's VARIANT may be replaced
        /// on return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void CMMProtocolLib.ISimpleProbeDatabase.Uncompensate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pointOrVector);
        
        /// <summary>
        /// Interface-scoped twin of the public Save, with stream again marked optional.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void CMMProtocolLib.ISimpleProbeDatabase.Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object stream);
        
        /// <summary>
        /// Interface-scoped twin of the public Load; stream is required.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void CMMProtocolLib.ISimpleProbeDatabase.Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object stream);
        
        /// <summary>
        /// Read-only property returning a CMMProtocolLib.CMMProtocol_dummy interface pointer,
        /// wrapped for managed use.
        /// </summary>
        extern CMMProtocolLib.CMMProtocol_dummy CMMProtocolLib.ISimpleProbeDatabase.protocol {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Interface-scoped twin of the public ActivateSensor, with the parent window again passed
        /// as an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern CMMProtocolLib._ACTIVATE_SENSOR_RETVAL CMMProtocolLib.ISimpleProbeDatabase.ActivateSensor([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVCard, [global::System.Runtime.InteropServices.InAttribute()] int hParentWindow);
        
        /// <summary>
        /// Interface-scoped twin of ReconcileSensor; the vCard BSTR is in/out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool CMMProtocolLib.ISimpleProbeDatabase.ReconcileSensor([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrVCard, [global::System.Runtime.InteropServices.InAttribute()] int hParentWindow);
        
        /// <summary>
        /// Interface-scoped twin of EditSensor; the caller's string may be replaced.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool CMMProtocolLib.ISimpleProbeDatabase.EditSensor([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrVCard, [global::System.Runtime.InteropServices.InAttribute()] int hParentWindow);
        
        /// <summary>
        /// Interface-scoped twin of the public get_SensorProperty, keyed by vCard and property
        /// enum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object CMMProtocolLib.ISimpleProbeDatabase.get_SensorProperty([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVCard, [global::System.Runtime.InteropServices.InAttribute()] CMMProtocolLib._SENSORPROPERTY Property);
        
        /// <summary>
        /// A read/write property holding a geometry ITransform2 interface pointer; the getter
        /// returns the native object's current transform.
        /// </summary>
        extern pwiCOMGeometry.ITransform2 CMMProtocolLib.ISimpleProbeDatabase.MultiColumnOffsetTransform {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the caller's transform to the native object as an interface
            // pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// A separate read/write bool. Nothing in these declarations ties it to
        /// MultiColumnOffsetTransform, so callers that depend on both should read or set each one
        /// explicitly.
        /// </summary>
        extern bool CMMProtocolLib.ISimpleProbeDatabase.MultiColumnOffsetTransformIsValid {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The file name crosses as a BSTR in both directions.
        /// </summary>
        extern string CMMProtocolLib.ISimpleProbeDatabase.Filename {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setting the file name sends a BSTR to the native object; whether it is checked there
            // cannot be seen from this declaration.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region ATLPARENTCHILDLib._IConnectorChild Methods
        /// <summary>
        /// The parent comes back through the out parameter rather than a return value, as a
        /// ParentAgg interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _get_Parent([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        #endregion
        
        #region ATLPARENTCHILDLib._IConnectorParent Methods
        /// <summary>
        /// Hands the native object a ParentAgg interface pointer as its parent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _put_Parent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        
        /// <summary>
        /// Like _get_Parent, the connector is delivered through an out interface parameter, and the
        /// method itself returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetParentConnector([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
        #endregion
    }
}
#pragma warning restore 1591
