/*
 * Declares COM interop interfaces through which managed code calls a native probe database
 * component: two probe-head interfaces, a collision-volume builder, the probe database itself, a
 * GUI factory and the two dialogs that factory returns. Every method is a runtime-implemented
 * stub, so the CLR forwards each call to the COM object behind the reference and no logic runs in
 * managed code. The interfaces are dual, so each member can be reached through its vtable slot or
 * through IDispatch by its DispId. For that reason, declaration order and DispIds must both stay
 * aligned with the native type library.
 */
namespace PROBEDATABASELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid makes the CLR treat the interface as an existing COM interface
    /// identified by that IID. FNonExtensible means late-bound callers cannot add members at run
    /// time. The CLR builds the vtable only from the members declared in this interface, not from
    /// IProbeHead, so the shared members are repeated at the top in slot order. Moving or inserting
    /// any member shifts every later slot, and calls would then reach the wrong native method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("8D3B0D03-5988-11D4-97A8-0010B50AA7D5")]
    [ComImport()]
    public interface IIndexableProbeHead : PROBEDATABASELib.IProbeHead
    {
        
        /// <summary>
        /// The restricted flag keeps this member away from macro-level callers such as scripting;
        /// early-bound C# code can still call it. The node arrives as an MSXML DOM interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        
        /// <summary>
        /// set_ActiveTip and get_ActiveTip share one DispId, so through IDispatch they act as the
        /// put and get halves of a single ActiveTip property. Here they appear as two plain
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874884)]
        void set_ActiveTip([MarshalAs(UnmanagedType.Struct)] [In()] object retVal);

        
        /// <summary>
        /// The setter accepts any VARIANT, but the getter returns a typed probeTip interface
        /// pointer, so the value read back is always that interface or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874884)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEDATABASELib.probeTip get_ActiveTip();

        
        /// <summary>
        /// Hidden and restricted, so type browsers and scripting do not list it. The tool is passed
        /// as a typed interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874888)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void _internal_PutProbeTool([MarshalAs(UnmanagedType.Interface)] [In()] PROBEDATABASELib.ProbeTool ProbeTool);

        
        /// <summary>
        /// Same hidden, restricted pattern as _internal_PutProbeTool, but the tip arrives as a
        /// VARIANT, like the set_ActiveTip argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874889)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void _internal_PutActiveTip([MarshalAs(UnmanagedType.Struct)] [In()] object probeTip);

        
        /// <summary>
        /// The PROBEHEAD_TYPE enum crosses the boundary as its underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874895)]
        void SetProbeHeadType([In()] PROBEDATABASELib.PROBEHEAD_TYPE a_type);

        
        /// <summary>
        /// Both axes are IUnitVector3D interface pointers passed by position: the first goes to
        /// axis_a, the second to axis_b.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874896)]
        void BuildPositionDatum([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.IUnitVector3D axis_a, [MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.IUnitVector3D axis_b);

        
        /// <summary>
        /// Both angles come back through out pointers, so one cross-boundary call yields the pair.
        /// PutAngles is the matching setter with the same A, B order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940419)]
        void GetAngles(out double pA, out double pB);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940420)]
        void PutAngles([In()] double A, [In()] double B);

        
        /// <summary>
        /// bRelativeToCMM marshals as a VARIANT_BOOL, the default for bool in COM interop. The
        /// datum comes back as an ITransform2 interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940428)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 GetLocalDatumAtProbeMountingPoint([In()] double A, [In()] double B, [In()] bool bRelativeToCMM);

        
        /// <summary>
        /// Takes a direction as I, J, K components and returns an A, B pair. ComputeBestDirection
        /// has the reverse signature, taking A, B and returning I, J, K.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940433)]
        void ComputeBestAngles([In()] double I, [In()] double J, [In()] double K, out double A, out double B);

        
        /// <summary>
        /// Same inputs as ComputeBestAngles, but A and B return as VARIANTs. The caller gets boxed
        /// objects and must convert them, rather than receiving doubles directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940434)]
        void ComputeBestAnglesV([In()] double I, [In()] double J, [In()] double K, [MarshalAs(UnmanagedType.Struct)] out object A, [MarshalAs(UnmanagedType.Struct)] out object B);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940435)]
        void ComputeBestDirection([In()] double a_A, [In()] double a_B, out double a_I, out double a_J, out double a_K);

        
        /// <summary>
        /// Takes a whole machine transform in place of I, J, K components and returns the angles as
        /// doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940436)]
        void ComputeBestAngles2([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.ITransform machine_transform, out double A, out double B);

        
        /// <summary>
        /// Takes the same transform as ComputeBestAngles2 but returns a BSTR. The marshaler copies
        /// it into a managed string and frees the native one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940437)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ComputeBestAngles2Test([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.ITransform machine_transform);
    }
    
    /// <summary>
    /// Dual and dispatchable, but unlike the probe-head interfaces it is not flagged
    /// non-extensible.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("040C3E41-7DF8-45FA-82D9-3F2DC2914488")]
    [ComImport()]
    public interface ILargeMessageBox
    {
        
        /// <summary>
        /// The managed string is marshaled as a BSTR allocated for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        void Show([MarshalAs(UnmanagedType.BStr)] [In()] string a_text);
    }
    
    /// <summary>
    /// IProbeDatabaseGuiFactory.CreateMachineCtrl2ComDlg returns this interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3DD0858D-BE10-4726-B55C-0871D9E72E10")]
    [ComImport()]
    public interface IMachineCtrl2ComDlg
    {
        
        /// <summary>
        /// Declared as a C# property, so reads and writes reach the same DispId as its property get
        /// and put.
        /// </summary>
        [DispId(1610743808)]
        bool ManageLiveDatabase {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        
        /// <summary>
        /// The protocol is passed as an interface pointer typed CMMProtocol_dummy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        void Show([MarshalAs(UnmanagedType.Interface)] [In()] CMMProtocolLib.CMMProtocol_dummy pProtocol);

        
        /// <summary>
        /// Write-only: only a setter is declared, so managed code cannot read the value back
        /// through this interface. The value crosses as a 16-bit integer.
        /// </summary>
        [DispId(1610743811)]
        short VisualAppearance {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Declares the same seven members, in the same order and with the same DispIds, as the top of
    /// IIndexableProbeHead. It has none of that interface's angle, datum-at-mounting-point or
    /// best-angle methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("8D3B0D12-5988-11D4-97A8-0010B50AA7D5")]
    [ComImport()]
    public interface IManualProbeHead : PROBEDATABASELib.IProbeHead
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874884)]
        void set_ActiveTip([MarshalAs(UnmanagedType.Struct)] [In()] object retVal);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874884)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEDATABASELib.probeTip get_ActiveTip();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874888)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void _internal_PutProbeTool([MarshalAs(UnmanagedType.Interface)] [In()] PROBEDATABASELib.ProbeTool ProbeTool);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874889)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void _internal_PutActiveTip([MarshalAs(UnmanagedType.Struct)] [In()] object probeTip);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874895)]
        void SetProbeHeadType([In()] PROBEDATABASELib.PROBEHEAD_TYPE a_type);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874896)]
        void BuildPositionDatum([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.IUnitVector3D axis_a, [MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.IUnitVector3D axis_b);
    }
    
    /// <summary>
    /// A non-extensible dual interface that builds a collision volume from boxes.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("08B4EF9A-7ACA-4AA2-8C85-0E88F46E3749")]
    [ComImport()]
    public interface IPDBToolCollisionVolume
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        void Clear();

        
        /// <summary>
        /// The twelve doubles form four triples by prefix c, i, j and k, each with x, y and z
        /// components, all passed by value. Because PreserveSig is not set, the int comes from the
        /// native retval slot, and a failing HRESULT is thrown as an exception rather than
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        int AddBox([In()] double cx, [In()] double cy, [In()] double cz, [In()] double ix, [In()] double iy, [In()] double iz, [In()] double jx, [In()] double jy, [In()] double jz, [In()] double kx, [In()] double ky, [In()] double kz);
    }
    
    /// <summary>
    /// Extends ISimpleProbeDatabase. The order of the members below fixes their vtable slots, so
    /// they must not be reordered.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("8D3B0D0B-5988-11D4-97A8-0010B50AA7D5")]
    [ComImport()]
    public interface IProbeDatabase : CMMProtocolLib.ISimpleProbeDatabase
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        void EditDatabase();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        void CalibrateActiveSensor();

        
        /// <summary>
        /// The VARIANT is passed by reference in both directions. The native side reads the value
        /// and may replace it, so after the call the caller's variable holds whatever was written
        /// back. Uncompensate uses the same convention.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void Compensate([MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object pointOrVector);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void Uncompensate([MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object pointOrVector);

        
        /// <summary>
        /// Marked optional, so a C# caller may omit the argument. For an object parameter the
        /// compiler then passes Type.Missing, which arrives as a missing-argument VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void Save([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object stream);

        
        /// <summary>
        /// Unlike Save, the stream argument here is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        void Load([MarshalAs(UnmanagedType.Struct)] [In()] object stream);

        
        /// <summary>
        /// The returned enum crosses as its integer value, and the parent window handle is passed
        /// as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743818)]
        CMMProtocolLib._ACTIVATE_SENSOR_RETVAL ActivateSensor([MarshalAs(UnmanagedType.BStr)] [In()] string bstrVCard, [In()] int hParentWindow);

        
        /// <summary>
        /// pbstrVCard is an in/out BSTR. The native side may replace it, and the marshaler copies
        /// any new string back into the caller's variable. The bool result is a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743819)]
        bool ReconcileSensor([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string pbstrVCard, [In()] int hParentWindow);

        
        /// <summary>
        /// Same in/out BSTR and VARIANT_BOOL convention as ReconcileSensor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743820)]
        bool EditSensor([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string pbstrVCard, [In()] int hParentWindow);

        
        /// <summary>
        /// A plain method named like a property getter. It returns a VARIANT, so the managed type
        /// of the result depends on what the native side stores in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_SensorProperty([MarshalAs(UnmanagedType.BStr)] [In()] string bstrVCard, [In()] CMMProtocolLib._SENSORPROPERTY Property);

        
        /// <summary>
        /// The calibrator is passed by value as an interface pointer, so the caller keeps the same
        /// reference. Any changes reach it only through calls the native side makes on that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809348)]
        void ConfigureProbeCalibration([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] PROBECALIBRATIONMODULELib.ProbeCalibration calibrator, [MarshalAs(UnmanagedType.Interface)] [In()] PROBEDATABASELib.probeTip Tip);

        
        /// <summary>
        /// The typed counterpart of BuildProbePathForTipCalibration: calibrator, tip and path are
        /// all interface pointers, and the path is not returned by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809349)]
        void BuildProbePathForTipCalibration2([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] PROBECALIBRATIONMODULELib.ProbeCalibration calibrator, [MarshalAs(UnmanagedType.Interface)] [In()] PROBEDATABASELib.probeTip Tip, [MarshalAs(UnmanagedType.Interface)] [In()] PROBECALIBRATIONMODULELib.IProbePath probepath);

        
        /// <summary>
        /// Tip and start position are VARIANTs. The path comes back through a by-ref VARIANT, so
        /// the caller's variable may end up holding a different object than it passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809350)]
        void BuildProbePathForTipCalibration([MarshalAs(UnmanagedType.Struct)] [In()] object Tip, [MarshalAs(UnmanagedType.Struct)] [In()] object optionalStartPosition, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object probepath);

        
        /// <summary>
        /// Returns a VARIANT_BOOL, plus a BSTR key through an out parameter that the marshaler
        /// copies into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809355)]
        bool LockDB([In()] bool a_read_only, [MarshalAs(UnmanagedType.BStr)] out string a_locking_key);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809356)]
        void load_interactively([In()] int associate_with_file);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809357)]
        void save_interactively();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809358)]
        void save_to_default_location();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809359)]
        void import_interactively();

        
        /// <summary>
        /// Takes a source database object and two 32-bit carriage indexes. Any range checking
        /// happens on the native side, because the managed stub does no work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809360)]
        void import_carriage([MarshalAs(UnmanagedType.Interface)] [In()] PROBEDATABASELib.ProbeDatabase src_probe_db, [In()] int src_carriage_index, [In()] int dst_carriage_index);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        void import_settings([MarshalAs(UnmanagedType.Interface)] [In()] PROBEDATABASELib.IProbeDatabaseSettings Settings);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        void Edit([In()] bool a_is_live);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809364)]
        void CreateCarriage();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809365)]
        void SetActiveCarriage([In()] int Index);

        
        /// <summary>
        /// Carriages can be fetched by index or by column id. These are separate int parameters,
        /// and nothing in this declaration maps one key to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEDATABASELib.Carriage GetCarriageByIndex([In()] int Index);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809368)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEDATABASELib.Carriage GetCarriageByColumnID([In()] int a_column_id);

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809369)]
        void ResyncCarriages();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809371)]
        void ParamsAreLoaded();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809372)]
        void ResetCalibration();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809375)]
        void FireMaxAllowedQualityChanged();
    }
    
    /// <summary>
    /// Each Create method returns an interface pointer wrapped in a runtime callable wrapper. Its
    /// COM reference is released when the wrapper is collected or explicitly released. Two of the
    /// returned types, IMachineCtrl2ComDlg and ILargeMessageBox, are declared in this namespace.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("966CF05F-DAB7-4410-AB34-5D2A64957614")]
    [ComImport()]
    public interface IProbeDatabaseGuiFactory
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEDATABASELib.IpdcCalibrator CreateCalibrator();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEDATABASELib.IChangeProbeItemDlg CreateChangeProbeItemDlg();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEDATABASELib.IMachineCtrl2ComDlg CreateMachineCtrl2ComDlg();

        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEDATABASELib.ILargeMessageBox CreateLargeMessageBox();
    }
}
