/*
 * Declares the managed view of a COM interface for a best-point inspection item, so .NET code can
 * read and set its properties and call its methods on an object that lives in the host
 * application. Because the interface is ComImport, it has no managed body: the runtime forwards
 * each call to the COM object and converts strings, VARIANTs, booleans and interface pointers as
 * each MarshalAs attribute or interop default directs. Many members take a measure argument sent
 * as a VARIANT, which picks the measurement that a query, replay or copy applies to. Several
 * results come back as plain object values that are IDispatch pointers, which callers cast or bind
 * late.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface identifier the runtime asks for through QueryInterface when a COM
    /// object is cast to this type, so it must equal the one the host exposes. For a ComImport
    /// interface the order of declarations fixes the vtable slot each call goes to, so inserting,
    /// removing or reordering members sends calls to the wrong native method even if every
    /// signature compiles.
    /// </summary>
    [Guid("162F56DA-3804-425C-83A5-00CF0436F01E"), TypeLibType((short) 0x10c0), ComImport]
    public interface IBestPointItem : IGeometricItem
    {
        /// <summary>
        /// The getter and setter share one DispId, as the two halves of a COM property do, and the
        /// string crosses as a BSTR in both directions. Late-bound callers find members by these
        /// ids, so changing one breaks them even when early-bound calls still work.
        /// </summary>
        [DispId(0x60020000)]
        string Name { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Get-only and returned as an interface pointer, so the runtime wraps the returned COM
        /// object in a runtime callable wrapper typed as ISequenceGroup.
        /// </summary>
        [DispId(0x60020002)]
        ISequenceGroup Group { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020003)]
        Features Features { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020004)]
        Links Links { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020005)]
        Parameters Parameters { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020006)]
        Properties Properties { [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020007)]
        bool AcceptPoints { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)] get; }

        /// <summary>
        /// C# cannot declare a named property that takes an argument, so the ResultValid property
        /// is declared as this indexer, and IndexerName keeps ResultValid as its metadata name.
        /// From C# it is read as item[measure], and the measure object travels as a VARIANT.
        /// </summary>
        [DispId(0x60020008), IndexerName("ResultValid")]
        bool this[[In, MarshalAs(UnmanagedType.Struct)] object measure] { [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Each object argument is sent as a VARIANT, so the diameter and the point data go in
        /// whatever form the host accepts. The last argument is a plain int holding combined flag
        /// bits and passes through unchanged. The bool result is converted from the COM boolean the
        /// host returns.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ShowInProbeChangeWizardList();

        [DispId(0x60020012)]
        string TypeName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The path is typed only as object and marshaled as IDispatch both ways, so assigning a
        /// value that does not support IDispatch fails when the call is marshaled.
        /// </summary>
        [DispId(0x60020013)]
        object CNCProbePath { [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);

        [DispId(0x60020016)]
        bool ContainsMachineConfiguration { [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020017)]
        PROBEPATHLIB.MachineOrientationData MachineConfiguration { [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60020019)]
        object CNCProbePathFaults { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020019)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(0x6002001a)]
        bool CanContainCNCProbePath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001a)] get; }

        /// <summary>
        /// ProbeDiameter is out-only, so whatever the caller's variable held is not sent and is
        /// overwritten. arrayOfPoint is in and out: the caller's VARIANT is sent, and the one the
        /// host hands back replaces it in the caller's variable.
        /// </summary>
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [Out, MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x6002001c)]
        bool Visible { [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0x6002001e)]
        bool CanOutputToReport { [DispId(0x6002001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x6002001f)]
        bool OutputToReport { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001f)] [param: In] set; }

        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        /// <summary>
        /// Only newPos is required. The two optional object parameters are passed as missing
        /// VARIANTs when a C# caller leaves them out, so the host receives them as absent rather
        /// than as null objects.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// SpecialName plus the get_ prefix mark this as the getter of an Index property that takes
        /// an optional measure. C# cannot express such a property, so callers invoke get_Index
        /// directly.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyContentsChange();
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// Also a parameterized property getter. The DateTime result is converted from the COM DATE
        /// the host returns.
        /// </summary>
        [DispId(0x60020027), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(0x60020029)]
        int UniqueID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020029)] get; }

        /// <summary>
        /// xmlStream is passed by reference as a VARIANT both ways, so the stream object the host
        /// leaves in it replaces the caller's value after the call.
        /// </summary>
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);

        [DispId(0x6002002c)]
        object CNCProbingStrategy { [DispId(0x6002002c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [DispId(0x6002002c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// transform is out-only; the caller's variable is overwritten with a wrapper for the
        /// interface pointer the host returns.
        /// </summary>
        [DispId(0x6002002f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [Out, MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [DispId(0x60020030)]
        ISequenceItem DefinitionDatumItem { [DispId(0x60020030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020031)]
        string Comment { [DispId(0x60020031), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60020031), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The deviation array goes in and out as a VARIANT, so the caller's variable is replaced
        /// by the array the host fills.
        /// </summary>
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The clone is typed as ISequenceItem, not IBestPointItem. Casting it to this interface
        /// makes the runtime query the COM object for the GUID above, and the cast throws if the
        /// object does not support it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 is an in-and-out VARIANT that receives the matrix coefficients. The bool result
        /// comes back separately, so callers check it before using the array.
        /// </summary>
        [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6002003a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool is_transformable();
        /// <summary>
        /// Shares the lcs and create_new arguments with transform_by_matrix below. The two calls
        /// differ only in how the transform is supplied, here as an ITransform interface pointer.
        /// </summary>
        [DispId(0x6002003b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        /// <summary>
        /// Here the transform is supplied as a coefficients VARIANT instead of an interface, with
        /// the same coordinate system feature and create_new flag.
        /// </summary>
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [DispId(0x6002003d)]
        string SourceProbeAndParametersName { [DispId(0x6002003d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Same shape as get_ActivePositioningMatrix: coef3x4 is overwritten through the reference,
        /// and the bool result is returned separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6002003e)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        [DispId(0x6002003f)]
        bool CanBeDeleted { [DispId(0x6002003f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020040)]
        bool CanCopyResults { [DispId(0x60020040), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020042)]
        UniqueIDs TransferTargetUniqueIDs { [DispId(0x60020042), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60030000)]
        pwiCOMGeometry.ICADEntity NominalEntity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60030002)]
        Feature LocalCoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60030004)]
        bool SupportsLocalCoordinateSystem { [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60030005)]
        bool UseNominals { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)] [param: In] set; }

        /// <summary>
        /// The measure VARIANT selects which measurement's points are returned. The result is
        /// wrapped as an IBagOfPoints interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(0x60030008)]
        PointSourcesLink PointSources { [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The three getters from here return Feature interface pointers on each read, with no
        /// argument and no setter.
        /// </summary>
        [DispId(0x60040000)]
        Feature FeatureBestPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60040001)]
        Feature FeatureNearestPoint { [DispId(0x60040001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60040002)]
        Feature FeatureFurthestPoint { [DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Last declared slot. Adding a member after it leaves the earlier slots in place, but the
        /// new member must still match a method the host's vtable really has at that position.
        /// </summary>
        [DispId(0x60040008)]
        ParameterMaterialSide ParameterMaterialSide { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040008)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
