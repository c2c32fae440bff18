/*
 * Declares a COM interop contract through which .NET code drives a geometric line item hosted by
 * an external COM server; the interface has no managed implementation. Every member is marked
 * InternalCall, so the runtime forwards each call across COM, marshalling strings as BSTRs, object
 * parameters as VARIANTs or IDispatch pointers, and interface results as runtime-callable
 * wrappers. Many members take a VARIANT "measure" argument, so results and point data are read or
 * changed per measure rather than once per item. Parameterised reads such as get_Index and
 * get_MeasureDate are declared as plain methods.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to the server's interface ID, so changing the
    /// Guid breaks the cast from a COM object. The dual flag means calls go through the vtable in
    /// declaration order, so members must not be reordered or removed. The DispIds serve late-bound
    /// callers and must stay equal to the server's.
    /// </summary>
    [ComImport, Guid("26CE1C36-6995-11D6-981D-0010B5100000"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IGeometricLineItem : IGeometricItem
    {
        /// <summary>
        /// The getter and the setter share one DispId, as a COM property get/put pair does, and
        /// each converts between a .NET string and a BSTR.
        /// </summary>
        [DispId(0x60020000)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The result is marshalled as an interface pointer and wrapped in a runtime-callable
        /// wrapper, so the caller receives a live object, not a copy of its data.
        /// </summary>
        [DispId(0x60020002)]
        ISequenceGroup Group { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020003)]
        Features Features { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020004)]
        Links Links { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020005)]
        Parameters Parameters { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020006)]
        Properties Properties { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020007)]
        bool AcceptPoints { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] get; }

        /// <summary>
        /// IndexerName makes the indexer appear as ResultValid to COM and other languages, while C#
        /// callers write item[measure]; the measure travels as a VARIANT.
        /// </summary>
        [IndexerName("ResultValid"), DispId(0x60020008)]
        bool this[[In, MarshalAs(UnmanagedType.Struct)] object measure] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] get; }

        /// <summary>
        /// Takes three VARIANT inputs and a plain int holding a combination of flags; the server
        /// interprets the flag bits, and the call reports its outcome through the bool return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020012)]
        string TypeName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Both accessors use IDispatch marshalling, so the value read is late-bound, and any value
        /// assigned must be a COM object that exposes IDispatch.
        /// </summary>
        [DispId(0x60020013)]
        object CNCProbePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// Both the argument and the result pass as IDispatch, so the caller hands over one COM
        /// object and gets back another object reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        [DispId(0x60020016)]
        bool ContainsMachineConfiguration { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)] get; }
        /// <summary>
        /// Uses a type from the PROBEPATHLIB interop assembly, so that assembly must be referenced
        /// alongside this one.
        /// </summary>
        [DispId(0x60020017)]
        PROBEPATHLIB.MachineOrientationData MachineConfiguration { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60020019)]
        object CNCProbePathFaults { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x6002001a)]
        bool CanContainCNCProbePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)] get; }
        /// <summary>
        /// ProbeDiameter is out-only, so any value passed in is ignored. arrayOfPoint is in/out, so
        /// the server can replace the VARIANT, and the caller must read the variable again after
        /// the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x6002001c)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)] [param: In] set; }
        [DispId(0x6002001e)]
        bool CanOutputToReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)] get; }
        [DispId(0x6002001f)]
        bool OutputToReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// The two Optional object parameters can be omitted from C#; the runtime then passes
        /// Type.Missing, which reaches COM as a "parameter not found" VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// SpecialName with a get_ prefix marks a COM property that takes an argument, which C# can
        /// express only as an indexer. It is therefore called as a method, and measure is optional
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023), SpecialName]
        int get_Index([Optional, MarshalAs(UnmanagedType.Struct), In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        void NotifyContentsChange();
        /// <summary>
        /// Copies from one measure VARIANT to another, and the bRecursive flag is handed to the
        /// server unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The COM date value returned for the given measure is converted to a .NET DateTime by the
        /// marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027), SpecialName]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020029)]
        int UniqueID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020029)] get; }
        /// <summary>
        /// xmlStream is passed by reference as a VARIANT, so the caller must pass a variable, and
        /// the server may replace its contents. flag and options are passed as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002c)]
        object CNCProbingStrategy
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)] [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)] [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform comes back through an out parameter as an ITransform2 wrapper from the
        /// pwiCOMGeometry interop assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002f)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020030)]
        ISequenceItem DefinitionDatumItem { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020030)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020031)]
        string Comment { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020031)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020031)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The caller supplies a VARIANT variable by reference, and the server may replace it; read
        /// a_deviation_array only after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)] [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// A parameterised getter exposed as a method. It returns a bool and writes its matrix
        /// through the in/out coef3x4 VARIANT, so the caller must check the bool before using
        /// coef3x4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020036), SpecialName]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020038)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003a)]
        bool is_transformable();
        /// <summary>
        /// Accepts an ITransform, while the getter above yields an ITransform2; both come from
        /// pwiCOMGeometry. lcs and create_new are forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003b)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        /// <summary>
        /// Takes the coefficients as a VARIANT rather than as an interface, but otherwise mirrors
        /// the lcs and create_new parameters of transform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003c)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003d)]
        string SourceProbeAndParametersName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Has the same in/out pattern as get_ActivePositioningMatrix: the result in coef3x4 is
        /// meaningful only together with the returned bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003e), SpecialName]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);
        [DispId(0x6002003f)]
        bool CanBeDeleted { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003f)] get; }
        [DispId(0x60020040)]
        bool CanCopyResults { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020040)] get; }
        [DispId(0x60020042)]
        UniqueIDs TransferTargetUniqueIDs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020042)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The DispIds move into a new range from here on; as with every member, these values must
        /// equal the server's for late binding to work.
        /// </summary>
        [DispId(0x60030000)]
        pwiCOMGeometry.ICADEntity NominalEntity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030002)]
        Feature LocalCoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030004)]
        bool SupportsLocalCoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)] get; }
        [DispId(0x60030005)]
        bool UseNominals { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)] [param: In] set; }
        /// <summary>
        /// Another parameterised getter called as a method; it returns an IBagOfPoints wrapper for
        /// the given measure VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007), SpecialName] [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60030008)]
        PointSourcesLink PointSources { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only, and returned as an interface wrapper like the other feature accessors.
        /// </summary>
        [DispId(0x60040000)]
        Feature FeatureLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040002)]
        ParameterBoundary ParameterBoundary { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
