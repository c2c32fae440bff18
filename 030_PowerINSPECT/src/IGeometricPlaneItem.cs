/*
 * Declares a COM-imported dual interface through which managed code reaches a plane item held by
 * an unmanaged host. No member has a managed body: the runtime routes each call to the COM object
 * behind the wrapper. The getter and setter of one property share a DISPID and are told apart by
 * invoke kind. Many calls take a measure argument as a VARIANT, so one item can be queried per
 * measure. Strings cross as BSTR and objects as interface or IDispatch pointers.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the IID used when the runtime queries the COM object, so a cast to this
    /// interface depends on it. FDual permits both vtable and IDispatch calls, and FNonExtensible
    /// fixes the dispatch surface. With no InterfaceType attribute the runtime treats the interface
    /// as dual and calls through the vtable. Inserting, removing or reordering members shifts every
    /// later slot, and calls then reach the wrong native method.
    /// </summary>
    [Guid("26CE1C36-6995-11D6-981D-0010B5000000"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IGeometricPlaneItem : IGeometricItem
    {
        /// <summary>
        /// Both accessors use DISPID 0x60020000. The string is marshaled as a BSTR in each
        /// direction, so the runtime allocates and frees the native copy around each call.
        /// </summary>
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Get-only, with no setter, so the group is read through the item and cannot be assigned
        /// here.
        /// </summary>
        [DispId(0x60020002)]
        ISequenceGroup Group { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020003)]
        Features Features { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020004)]
        Links Links { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020005)]
        Parameters Parameters { [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020006)]
        Properties Properties { [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020007)]
        bool AcceptPoints { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] get; }

        /// <summary>
        /// C# cannot declare a named property with parameters, so this indexer carries IndexerName
        /// to surface as ResultValid, and callers write item[measure]. The measure is marshaled as
        /// a VARIANT, so any boxed value or COM object can serve as the key.
        /// </summary>
        [IndexerName("ResultValid"), DispId(0x60020008)]
        bool this[[In, MarshalAs(UnmanagedType.Struct)] object measure] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] get; }
        /// <summary>
        /// ProbeDiameter and CMMPoints go in as VARIANTs beside measure. The int is passed by value
        /// and takes a combination of REPLAYPOINTSFLAGS values. Like the other bool results here,
        /// the return comes back as a COM VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020012)]
        string TypeName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// IDispatch marshaling hands back a late-bound COM object typed only as object, so callers
        /// must cast or use dynamic to reach its members. The setter accepts any object the runtime
        /// can expose through IDispatch.
        /// </summary>
        [DispId(0x60020013)]
        object CNCProbePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        /// <summary>
        /// Takes val and returns an object, each passed as an IDispatch pointer.
        /// </summary>
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);

        [DispId(0x60020016)]
        bool ContainsMachineConfiguration { [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Typed with an interface from the PROBEPATHLIB library, so that interop assembly must be
        /// referenced wherever this property is used.
        /// </summary>
        [DispId(0x60020017)]
        PROBEPATHLIB.MachineOrientationData MachineConfiguration { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60020019)]
        object CNCProbePathFaults { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(0x6002001a)]
        bool CanContainCNCProbePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)] get; }
        /// <summary>
        /// ProbeDiameter is out, so the caller needs no initial value. arrayOfPoint is passed by
        /// reference both ways: the caller's VARIANT goes in, and whatever the server writes
        /// replaces the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [Out, MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [Out, MarshalAs(UnmanagedType.Struct), In] ref object arrayOfPoint);
        [DispId(0x6002001c)]
        bool Visible { [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)] [param: In] set; }

        [DispId(0x6002001e)]
        bool CanOutputToReport { [DispId(0x6002001e), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The setter is listed before the getter. Accessors are emitted in source order, and that
        /// order sets their vtable slots, so keep it as written.
        /// </summary>
        [DispId(0x6002001f)]
        bool OutputToReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)] [param: In] set; [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// newparentgroup and measure are Optional VARIANTs. When a caller omits them, the runtime
        /// passes a missing-argument marker (Type.Missing, sent as VT_ERROR with
        /// DISP_E_PARAMNOTFOUND), which differs from passing null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Declared as a method rather than a property because it takes an optional measure
        /// argument, which a C# property cannot express.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)]
        int get_Index([In, MarshalAs(UnmanagedType.Struct), Optional] object measure);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        void NotifyContentsChange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The native result is an OLE Automation DATE, and the marshaler converts it into a
        /// DateTime.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Read-only int.
        /// </summary>
        [DispId(0x60020029)]
        int UniqueID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020029)] get; }

        /// <summary>
        /// xmlStream is passed by reference both ways: the caller's VARIANT goes in, and the server
        /// may replace it. flag goes by value and options as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [DispId(0x6002002c)]
        object CNCProbingStrategy { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// transform is out only and arrives as an interface pointer. The caller gets a runtime
        /// callable wrapper that keeps a COM reference until it is released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002f)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [Out, MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020030)]
        ISequenceItem DefinitionDatumItem { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020030)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020031)]
        string Comment { [DispId(0x60020031), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020031)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// a_deviation_array is an in/out VARIANT by reference, so results come back through the
        /// caller's variable rather than a return value.
        /// </summary>
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Returns the copy through ISequenceItem, not through this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// Declared as a method because it takes meas and writes into the ref coef3x4 VARIANT. The
        /// bool return is separate from what is written into coef3x4.
        /// </summary>
        [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The native BSTR result is copied into a managed string, and the marshaler frees the
        /// native buffer.
        /// </summary>
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003a)]
        bool is_transformable();
        /// <summary>
        /// lcs is passed as a Feature interface pointer, and create_new is a plain bool marshaled
        /// as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003b)]
        void transform([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        /// <summary>
        /// Same parameter shape as transform, except the coefficients arrive as a VARIANT instead
        /// of an ITransform object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003c)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003d)]
        string SourceProbeAndParametersName { [DispId(0x6002003d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Same signature shape as get_ActivePositioningMatrix, with coef3x4 again passed by
        /// reference both ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003e)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        [DispId(0x6002003f)]
        bool CanBeDeleted { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003f)] get; }

        [DispId(0x60020040)]
        bool CanCopyResults { [DispId(0x60020040), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020042)]
        UniqueIDs TransferTargetUniqueIDs { [DispId(0x60020042), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// DISPIDs move to the 0x6003 range here, and this block runs through PointSources.
        /// </summary>
        [DispId(0x60030000)]
        pwiCOMGeometry.ICADEntity NominalEntity { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60030002)]
        Feature LocalCoordinateSystem { [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60030004)]
        bool SupportsLocalCoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)] get; }

        /// <summary>
        /// As with OutputToReport, the setter precedes the getter, and that order fixes the slots.
        /// </summary>
        [DispId(0x60030005)]
        bool UseNominals { [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)] get; }

        /// <summary>
        /// Declared as a method so it can take measure. The result is an IBagOfPoints interface
        /// pointer wrapped for managed use.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x60030008)]
        PointSourcesLink PointSources { [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The last two members use the 0x6004 DISPID range and are read-only.
        /// </summary>
        [DispId(0x60040000)]
        Feature FeaturePlane { [DispId(0x60040000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60040002)]
        ParameterBoundary ParameterBoundary { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
