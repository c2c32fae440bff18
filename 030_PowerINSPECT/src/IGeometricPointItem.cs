/*
 * Declares the managed form of a COM dual interface for a geometric point item, extending
 * IGeometricItem, so that an object obtained from the COM server can be cast to this type and
 * called directly. Every member is InternalCall and has no managed body: the runtime forwards each
 * call to the native object behind this Guid, and the DispId values let late-bound callers reach
 * the same members through IDispatch. Many members take a measure VARIANT that selects which
 * measurement the call reads or changes. The members are laid out in vtable order, so inserting,
 * removing or reordering them would send calls to the wrong native slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    /// <summary>
    /// With ComImport and this Guid, a cast of a runtime-callable wrapper to this interface
    /// performs a QueryInterface for this IID. The Guid has to match the server's interface, or the
    /// cast throws InvalidCastException.
    /// </summary>
    [ComImport]
    [Guid("26CE1C36-6995-11D6-981D-0010B5200000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGeometricPointItem: IGeometricItem
    {
        /// <summary>
        /// The getter and setter share one DispId, as a property get/put pair does in IDispatch.
        /// The numbering then skips 1610743809. These values come from the server's type library,
        /// so the gaps must not be closed. BStr marshaling has the runtime convert between string
        /// and BSTR in both directions.
        /// </summary>
        [DispId(1610743808)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        /// <summary>
        /// Marshaled as a typed interface pointer, so callers get ISequenceGroup directly rather
        /// than a late-bound object.
        /// </summary>
        [DispId(1610743810)]
        ISequenceGroup Group
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743811)]
        Features Features
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743812)]
        Links Links
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743813)]
        Parameters Parameters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743814)]
        Properties Properties
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// bool here and elsewhere uses the COM-interop default of VARIANT_BOOL, so the native side
        /// sees -1 for true and 0 for false.
        /// </summary>
        [DispId(1610743815)]
        bool AcceptPoints
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743815)]
            get;
        }

        /// <summary>
        /// IndexerName exposes this indexer as a parameterized property named ResultValid. C# reads
        /// it as item[measure], passing measure as a VARIANT.
        /// </summary>
        [IndexerName("ResultValid")]
        [DispId(1610743816)]
        bool this[[In] [MarshalAs(UnmanagedType.Struct)] object measure]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            get;
        }

        /// <summary>
        /// ProbeDiameter and CMMPoints cross as VARIANTs, so scalars or arrays are boxed into
        /// object. The last argument is a plain int, so any flag combination is built by the caller
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The DispIds jump from 1610743818 to 1610743820 here, and then to 1610743824. Late-bound
        /// callers bind by these exact numbers, so they stay as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        bool RefreshCNCProbePath();

        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();

        [DispId(1610743826)]
        string TypeName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743826)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Typed as object and marshaled as IDispatch, so the value is late-bound. Callers reach
        /// its members through dynamic or reflection, or by casting to an interface they know.
        /// </summary>
        [DispId(1610743827)]
        object CNCProbePath
        {
            [DispId(1610743827)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [DispId(1610743827)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Both val and the result cross as IDispatch pointers, so neither is checked against a
        /// specific type at compile time.
        /// </summary>
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val);

        [DispId(1610743830)]
        bool ContainsMachineConfiguration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743830)]
            get;
        }

        /// <summary>
        /// Uses a type from the PROBEPATHLIB interop assembly, so that assembly must be referenced
        /// together with this one.
        /// </summary>
        [DispId(1610743831)]
        PROBEPATHLIB.MachineOrientationData MachineConfiguration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743831)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743831)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610743833)]
        object CNCProbePathFaults
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743833)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(1610743834)]
        bool CanContainCNCProbePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743834)]
            get;
        }

        /// <summary>
        /// ProbeDiameter is out-only and is assigned by the server. arrayOfPoint is an In/Out
        /// VARIANT passed by ref, so the caller's value is sent and then replaced by what the
        /// server leaves there. The points are read from that same variable after the call.
        /// </summary>
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        [DispId(1610743836)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743836)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743836)]
            [param: In]
            set;
        }

        [DispId(1610743838)]
        bool CanOutputToReport
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743838)]
            get;
        }

        [DispId(1610743839)]
        bool OutputToReport
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743839)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743839)]
            [param: In]
            set;
        }

        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// newparentgroup and measure are Optional VARIANTs. A C# caller may omit them, and the
        /// runtime then passes Type.Missing, which COM sees as a missing argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        void Move([In] int newPos, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property Index, which C# cannot
        /// declare by name. C# callers therefore call get_Index directly, with or without a
        /// measure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743843)]
        int get_Index([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        void NotifyContentsChange();

        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

        /// <summary>
        /// The OLE Automation DATE result is marshaled to DateTime by default. Like get_Index, this
        /// is a parameterized property getter that is called as a method.
        /// </summary>
        [SpecialName]
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime get_MeasureDate([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743849)]
        int UniqueID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743849)]
            get;
        }

        /// <summary>
        /// xmlStream is an In/Out VARIANT passed by ref. The caller supplies it and receives back
        /// whatever VARIANT the server leaves in it. flag is a plain int and options a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        void XMLOutput([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In] [MarshalAs(UnmanagedType.Struct)] object options);

        [DispId(1610743852)]
        object CNCProbingStrategy
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743852)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743852)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        bool UpdateProbePath([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The result comes back through an out interface pointer typed as
        /// pwiCOMGeometry.ITransform2, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [DispId(1610743856)]
        ISequenceItem DefinitionDatumItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743856)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743857)]
        string Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743857)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743857)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        /// <summary>
        /// a_deviation_array follows the same ref In/Out VARIANT pattern as arrayOfPoint in
        /// GetCMMPointArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743859)]
        void GetCMMPointDeviation([In] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743861)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();

        /// <summary>
        /// The coefficient data returns through the ref VARIANT coef3x4, separately from the bool
        /// result. get_BestFittedActivePositioningMatrix below has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743862)]
        [SpecialName]
        bool get_ActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In] [MarshalAs(UnmanagedType.Struct)] object meas);

        [DispId(1610743865)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In] [MarshalAs(UnmanagedType.Struct)] object meas);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743866)]
        bool is_transformable();

        /// <summary>
        /// Takes the transform as an ITransform interface, whereas transform_by_matrix takes raw
        /// coefficients in a VARIANT. Both take the same lcs Feature and create_new flag.
        /// </summary>
        [DispId(1610743867)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void transform([In] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743868)]
        void transform_by_matrix([In] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [DispId(1610743869)]
        string SourceProbeAndParametersName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743869)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743870)]
        [SpecialName]
        bool get_BestFittedActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        [DispId(1610743871)]
        bool CanBeDeleted
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743871)]
            get;
        }

        [DispId(1610743872)]
        bool CanCopyResults
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743872)]
            get;
        }

        [DispId(1610743874)]
        UniqueIDs TransferTargetUniqueIDs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743874)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The DispIds change to the 1610809344 series here and to 1610874880 at FeaturePoint.
        /// Declaration order across these series is still part of the vtable layout.
        /// </summary>
        [DispId(1610809344)]
        pwiCOMGeometry.ICADEntity NominalEntity
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610809346)]
        Feature LocalCoordinateSystem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809346)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809346)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610809348)]
        bool SupportsLocalCoordinateSystem
        {
            [DispId(1610809348)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610809349)]
        bool UseNominals
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809349)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809349)]
            [param: In]
            set;
        }

        /// <summary>
        /// A parameterized property getter called as a method. It returns a typed IBagOfPoints for
        /// the chosen measure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        IBagOfPoints get_BagOfPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610809352)]
        PointSourcesLink PointSources
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809352)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610874880)]
        Feature FeaturePoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874880)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// 0x60040002 equals 1610874882, two above FeaturePoint's 1610874880, so this continues the
        /// same series written in hexadecimal.
        /// </summary>
        [DispId(0x60040002)]
        IPropertyPoint3D PropertyPoint { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
