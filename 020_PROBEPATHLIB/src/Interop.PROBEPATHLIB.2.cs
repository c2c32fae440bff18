/*
 * Declares managed views of COM interfaces for building and editing probe paths, writing them out,
 * and recording path faults, so .NET code can call an unmanaged implementation through runtime
 * callable wrappers. None of the interfaces has a body: each call is forwarded by the runtime to
 * the COM object, with arguments converted as each MarshalAs attribute states. The insert methods
 * on IProbePath return an interface for the item they create, so callers configure an item after
 * inserting it. Geometry arguments come from pwiCOMGeometry and probing parameters from
 * CMMPARAMETERLib, so those interop assemblies must be referenced alongside this one.
 */
namespace PROBEPATHLIB
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid binds the interface to a COM IID. Because it is dual, early-bound
    /// calls go through vtable slots in the order the members are declared, while late-bound
    /// callers use the DispIds. Reordering, inserting or removing members here would send calls to
    /// the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("82F0CFFC-EEB5-11D3-A052-0060B057490A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Items")]
    public interface IProbePath
    {
        /// <summary>
        /// DispId 0 is the COM default member, which the DefaultMember attribute mirrors for
        /// reflection, so invoking the path late-bound without naming a member reaches this Items
        /// collection.
        /// </summary>
        [DispId(0)]
        PROBEPATHLIB.ProbePathItems Items
        {
            // InternalCall means there is no managed body: the call goes through the COM wrapper,
            // and the returned interface pointer is wrapped as a managed object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Optional with DefaultParameterValue(-1) lets a C# caller omit atPos, and -1 is then sent
        /// to the COM object. Any other value is passed unchanged as a 32-bit integer. The same
        /// pattern is used on every insert method below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.IProbePathItem Insert([MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.ProbeItemType type, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// The coordinates cross as doubles (R8). Both enums are marshalled as their 32-bit values,
        /// so an integer cast to one of these enum types reaches the COM object as is, even if it
        /// matches no declared member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.IProbePathPositionalItem InsertPositionalItem([MarshalAs(UnmanagedType.R8)] [In()] double X, [MarshalAs(UnmanagedType.R8)] [In()] double Y, [MarshalAs(UnmanagedType.R8)] [In()] double Z, [MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.ProbePositionalItemType type, [MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.ProbePositionalCoordType CoordType, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// The target point (targetX to targetZ) and the approach direction (approachI to
        /// approachK) are six separate doubles, so callers holding geometry objects must unpack
        /// them first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathItemActiveMove InsertCompositeMeasureMove([MarshalAs(UnmanagedType.R8)] [In()] double targetX, [MarshalAs(UnmanagedType.R8)] [In()] double targetY, [MarshalAs(UnmanagedType.R8)] [In()] double targetZ, [MarshalAs(UnmanagedType.R8)] [In()] double approachI, [MarshalAs(UnmanagedType.R8)] [In()] double approachJ, [MarshalAs(UnmanagedType.R8)] [In()] double approachK, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// parameterVCARD is marshalled as a VARIANT (Struct on object), so any value the runtime
        /// can convert to a VARIANT, such as a string, number or boolean, may be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathItemCNCParameter InsertParameter([MarshalAs(UnmanagedType.BStr)] [In()] string Name, [MarshalAs(UnmanagedType.Struct)] [In()] object parameterVCARD, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// Both tipName and tipVCard go as BSTRs. The return type is the same parameter item type
        /// that InsertParameter returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathItemCNCParameter InsertProbeSensorDefinition([MarshalAs(UnmanagedType.BStr)] [In()] string tipName, [MarshalAs(UnmanagedType.BStr)] [In()] string tipVCard, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// a_info and atPos are both optional, so InsertMarkerItem(id, type) is a valid call that
        /// sends the declared defaults for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathItemMarker InsertMarkerItem([MarshalAs(UnmanagedType.I4)] [In()] int a_point_id, [MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.pplMarkerType a_point_type, [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("")] [In()] string a_info, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// The position parameter is named pos here rather than atPos, which matters only to
        /// callers using named arguments; InsertScanCommand and InsertMachineConfiguration do the
        /// same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathItemCommand InsertCommandItem([MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.pplCommandType command_type, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int pos);
        
        /// <summary>
        /// Unlike the insert methods, the position is required here and has no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void Remove([MarshalAs(UnmanagedType.I4)] int atPos);
        
        /// <summary>
        /// TransformTo and TransformFrom each take a pwiCOMGeometry.ITransform passed as an
        /// interface pointer, and neither returns anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        void TransformTo([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.ITransform transform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        void TransformFrom([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.ITransform transform);
        
        /// <summary>
        /// LockEdit and UnlockEdit, like LockUnit and UnlockUnit further down, take only a
        /// caller-supplied integer cookie and return nothing. Any pairing rule between lock and
        /// unlock calls is not expressed in these declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        void LockEdit([MarshalAs(UnmanagedType.I4)] [In()] int cookie);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        void UnlockEdit([MarshalAs(UnmanagedType.I4)] [In()] int cookie);
        
        /// <summary>
        /// The getter and setter share one DispId, as COM property get and put do, and the enum
        /// crosses as its integer value.
        /// </summary>
        [DispId(1610743821)]
        PROBEPATHLIB.ProbePathType PathType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743821)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743821)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// retval is passed by reference as an in/out VARIANT. The caller supplies an object
        /// variable, possibly null, and reads the filled value back from that same variable after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        void FillArrayWithMeasuredCMMPoints([MarshalAs(UnmanagedType.Struct)] [In(), Out()] ref object retval);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        void Clear();
        
        /// <summary>
        /// cursor is passed in. The two out strings are BSTRs allocated on the COM side; the
        /// marshaller converts them to managed strings and frees the native copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        void GetActiveSensor([MarshalAs(UnmanagedType.I4)] [In()] int cursor, [MarshalAs(UnmanagedType.BStr)] out string strSensorName, [MarshalAs(UnmanagedType.BStr)] out string strSensorIDCard);
        
        /// <summary>
        /// Only a getter is declared, so callers change probing parameters through the returned
        /// CMMParameters object rather than by assigning a new one.
        /// </summary>
        [DispId(1610743826)]
        CMMPARAMETERLib.CMMParameters ProbingParameters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743826)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        void InvalidateMeasures();
        
        /// <summary>
        /// copyMeasures defaults to true when omitted. It has no MarshalAs, so it uses the
        /// COM-interface default for bool, which is VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        void CopyTo([MarshalAs(UnmanagedType.Interface)] [In()] PROBEPATHLIB.ProbePath pdest, [Optional()] [DefaultParameterValue(true)] [In()] bool copyMeasures);
        
        /// <summary>
        /// Unlike CopyTo, which writes into a destination path the caller already holds, GetCopy
        /// hands a ProbePath back as its return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePath GetCopy([Optional()] [DefaultParameterValue(true)] [In()] bool copyMeasures);
        
        /// <summary>
        /// pSrc is a second path passed as an interface pointer, and atPos follows the same
        /// optional -1 pattern as the insert methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743838)]
        void InsertProbePath([MarshalAs(UnmanagedType.Interface)] [In()] PROBEPATHLIB.ProbePath pSrc, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// pNode is typed as object but marshalled as an IDispatch pointer, so the argument must be
        /// something the runtime can expose through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        void XMLOutput([MarshalAs(UnmanagedType.IDispatch)] [In()] object pNode);
        
        /// <summary>
        /// units is a read/write property. Both the getter's result and the setter's value are
        /// converted between managed strings and BSTRs.
        /// </summary>
        [DispId(1610743840)]
        string units
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743840)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743840)]
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Like InsertParameter, this method and the next two return ProbePathItemCNCParameter, so
        /// all four results can be handled through one type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathItemCNCParameter InsertFloatParameter([MarshalAs(UnmanagedType.BStr)] [In()] string Name, [MarshalAs(UnmanagedType.R8)] [In()] double value, [MarshalAs(UnmanagedType.BStr)] [In()] string units, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// value crosses as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathItemCNCParameter InsertBooleanParameter([MarshalAs(UnmanagedType.BStr)] [In()] string Name, [MarshalAs(UnmanagedType.VariantBool)] [In()] bool value, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathItemCNCParameter InsertProbeAutoOrientation([MarshalAs(UnmanagedType.R8)] [In()] double I, [MarshalAs(UnmanagedType.R8)] [In()] double J, [MarshalAs(UnmanagedType.R8)] [In()] double K, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// The scan command kind is chosen by the ScanInstructionType enum, sent as its 32-bit
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathScanItem InsertScanCommand([MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.ScanInstructionType scan_command_type, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int pos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathMachineConfiguration InsertMachineConfiguration([MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.MachineConfigurationCreatorType creator_type, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int pos);
        
        /// <summary>
        /// TouchPointType follows the same get/put pattern as PathType, with one shared DispId and
        /// an enum passed as an integer.
        /// </summary>
        [DispId(1610743847)]
        PROBEPATHLIB.PointType TouchPointType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743847)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743847)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Takes a surface point, an outer-material direction and a distance as seven separate
        /// doubles, plus a positional item type, before the optional position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743849)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PROBEPATHLIB.ProbePathDynamicPosition InsertDynamicPositionalItem([MarshalAs(UnmanagedType.R8)] [In()] double surfPoint_X, [MarshalAs(UnmanagedType.R8)] [In()] double surfPoint_Y, [MarshalAs(UnmanagedType.R8)] [In()] double surfPoint_Z, [MarshalAs(UnmanagedType.R8)] [In()] double outerMaterialDirection_I, [MarshalAs(UnmanagedType.R8)] [In()] double outerMaterialDirection_J, [MarshalAs(UnmanagedType.R8)] [In()] double outerMaterialDirection_K, [MarshalAs(UnmanagedType.R8)] [In()] double distance, [MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.ProbePositionalItemType type, [MarshalAs(UnmanagedType.I4)] [Optional()] [DefaultParameterValue(-1)] [In()] int atPos);
        
        /// <summary>
        /// factor crosses as a plain double, and nothing in this declaration restricts its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        void Scale([MarshalAs(UnmanagedType.R8)] [In()] double factor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743853)]
        void LockUnit([MarshalAs(UnmanagedType.I4)] [In()] int cookie);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        void UnlockUnit([MarshalAs(UnmanagedType.I4)] [In()] int cookie);
    }
    
    /// <summary>
    /// A separate dual interface that takes content through its Append methods and
    /// SetOrientationPointName and writes it out through Save or SaveToXML. As with IProbePath,
    /// member order defines the vtable.
    /// </summary>
    [ComImport()]
    [Guid("25FB95E5-69BA-45F6-B40C-6194FB378961")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProbePathCXMOutputter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void Append([MarshalAs(UnmanagedType.Interface)] [In()] PROBEPATHLIB.ProbePath a_probe_path);
        
        /// <summary>
        /// a_comment is passed by reference as a BSTR pointer, unlike the other string arguments
        /// here, which go by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void AppendWithName([MarshalAs(UnmanagedType.BStr)] [In()] string a_short_name, [MarshalAs(UnmanagedType.BStr)] [In()] string a_name, [MarshalAs(UnmanagedType.BStr)] [In()] ref string a_comment, [MarshalAs(UnmanagedType.Interface)] [In()] PROBEPATHLIB.ProbePath a_probe_path);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void AppendComment([MarshalAs(UnmanagedType.BStr)] [In()] string a_comment);
        
        /// <summary>
        /// The transform goes as a pwiCOMGeometry.ITransform interface pointer, and
        /// respect_secondary_vector goes as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void AppendWorkplane([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.ITransform a_transform, [MarshalAs(UnmanagedType.BStr)] [In()] string a_name, [MarshalAs(UnmanagedType.VariantBool)] [In()] bool respect_secondary_vector);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void SetOrientationPointName([MarshalAs(UnmanagedType.BStr)] [In()] string orientation_point_name);
        
        /// <summary>
        /// creator_type uses the same MachineConfigurationCreatorType enum that
        /// IProbePath.InsertMachineConfiguration takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void AppendMOWorkplane([MarshalAs(UnmanagedType.Interface)] [In()] PROBEPATHLIB.MachineOrientationData machine_orientation, [MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.MachineConfigurationCreatorType creator_type, [MarshalAs(UnmanagedType.VariantBool)] [In()] bool respect_secondary_vector);
        
        /// <summary>
        /// a_filename goes as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void Save([MarshalAs(UnmanagedType.BStr)] [In()] string a_filename);
        
        /// <summary>
        /// Like IProbePath.XMLOutput, the target is typed as object but sent as an IDispatch
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void SaveToXML([MarshalAs(UnmanagedType.IDispatch)] [In()] object a_node_or_document);
    }
    
    /// <summary>
    /// This interface extends IProbePathPositionalItem. For a ComImport interface, the runtime lays
    /// out the vtable only from the members declared here, so their order must match the native
    /// layout exactly.
    /// </summary>
    [ComImport()]
    [Guid("82F0D008-EEB5-11D3-A052-0060B057490A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProbePathDynamicPosition : PROBEPATHLIB.IProbePathPositionalItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void TransformTo([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.ITransform transform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void TransformFrom([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.ITransform transform);
        
        /// <summary>
        /// Position is exposed as explicit get_ and set_ methods marked SpecialName rather than as
        /// a C# property. A C# property cannot have a getter returning IPoint3D and a setter
        /// accepting an object, and these two methods share one DispId.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.IPoint3D get_Position();
        
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_Position([MarshalAs(UnmanagedType.Struct)] [In()] object pVal);
        
        /// <summary>
        /// AbsolutePosition uses the same split: the getter returns IPoint3D, while the setter
        /// takes a VARIANT.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.IPoint3D get_AbsolutePosition();
        
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_AbsolutePosition([MarshalAs(UnmanagedType.Struct)] [In()] object pVal);
        
        /// <summary>
        /// The measured point, the direction and probe_diameter arrive as seven doubles in one call
        /// rather than through the separate setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        void RecordMeasuredPositionAndVector([MarshalAs(UnmanagedType.R8)] [In()] double X, [MarshalAs(UnmanagedType.R8)] [In()] double Y, [MarshalAs(UnmanagedType.R8)] [In()] double Z, [MarshalAs(UnmanagedType.R8)] [In()] double I, [MarshalAs(UnmanagedType.R8)] [In()] double J, [MarshalAs(UnmanagedType.R8)] [In()] double K, [MarshalAs(UnmanagedType.R8)] [In()] double probe_diameter);
        
        /// <summary>
        /// SurfacePoint follows the same get_/set_ split as Position, under its own shared DispId.
        /// </summary>
        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.IPoint3D get_SurfacePoint();
        
        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_SurfacePoint([MarshalAs(UnmanagedType.Struct)] [In()] object pVal);
        
        /// <summary>
        /// ApproachVector and OuterMaterialDirection return IUnitVector3D but accept a VARIANT in
        /// their setters, so they too need the split form.
        /// </summary>
        [DispId(1610874882)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.IUnitVector3D get_ApproachVector();
        
        [DispId(1610874882)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ApproachVector([MarshalAs(UnmanagedType.Struct)] [In()] object pVal);
        
        [DispId(1610874884)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.IUnitVector3D get_OuterMaterialDirection();
        
        [DispId(1610874884)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_OuterMaterialDirection([MarshalAs(UnmanagedType.Struct)] [In()] object pVal);
    }
    
    /// <summary>
    /// Only an enumerator is declared. DispId -4 is the standard COM id for _NewEnum, and the
    /// custom marshaler turns the native IEnumVARIANT into a managed IEnumerator, so a foreach over
    /// this interface walks the fault items.
    /// </summary>
    [ComImport()]
    [Guid("57F641E1-131F-45F9-A74B-CA01E9F736BA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProbePathFaultItems : System.Collections.IEnumerable
    {
        /// <summary>
        /// FRestricted hides the enumerator from type browsers and scripting clients without
        /// stopping foreach from using it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomM" +
            "arshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Each added fault carries a fault type, one or two IPoint3D points, and an integer probe path
    /// item index. RemoveItem also works by integer index.
    /// </summary>
    [ComImport()]
    [Guid("9F948F46-446D-4EC4-AA56-85E5912673ED")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProbePathFaults
    {
        /// <summary>
        /// A range fault takes both a start point and an end point, while AddPointFault below takes
        /// a single point with the same type and index arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void AddRangeFault([MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.ProbePathFaultType fault_type, [MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.IPoint3D range_start_point, [MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.IPoint3D range_end_point, [MarshalAs(UnmanagedType.I4)] [In()] int probe_path_item_index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void AddPointFault([MarshalAs(UnmanagedType.I4)] [In()] PROBEPATHLIB.ProbePathFaultType fault_type, [MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.IPoint3D point, [MarshalAs(UnmanagedType.I4)] [In()] int probe_path_item_index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void RemoveItem([MarshalAs(UnmanagedType.I4)] [In()] int Index);
    }
}
