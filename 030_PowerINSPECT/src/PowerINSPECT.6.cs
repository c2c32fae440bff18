/*
 * Declares COM interop interfaces through which .NET code calls objects from a COM type library,
 * with the runtime generating the call wrappers from these declarations. Each interface is dual,
 * so calls bind through vtable slots in declaration order, and a failing HRESULT surfaces as an
 * exception rather than a return value. Parameters typed object with MarshalAs Struct travel as
 * VARIANTs, so measures, arrays and optional values are passed loosely typed and checked only by
 * the COM side.
 */
namespace PowerINSPECT
{
    using System.Collections;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Exposes a COM collection to .NET enumeration, so foreach works on it like any IEnumerable.
    /// </summary>
    [ComImport]
    [Guid("1609D00E-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISurfacePointResultStack : IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 is the COM standard id for a collection's enumerator, and the restricted
        /// flag hides it from scripting browsers while keeping it callable.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The base interface's members are redeclared in order because a ComImport interface does not
    /// inherit its base's vtable slots; reordering, inserting or removing members here shifts every
    /// later slot and calls the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("1609CFF9-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISurfaceSectionGroup : ISurfaceGroup
    {
        /// <summary>
        /// The flags value is passed as a plain int, so the runtime does not check which values are
        /// valid.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is produced by the callee, while arrayOfPoint is a VARIANT passed in and
        /// written back, so callers must read the result from the variable they passed by ref.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(1610743841)]
        void Delete();
        /// <summary>
        /// Optional parameters may be omitted by callers; the runtime then passes a
        /// missing-argument VARIANT instead of null.
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// SpecialName get_ methods are COM properties that take arguments; C# cannot declare such
        /// named indexed properties, so they appear as plain methods.
        /// </summary>
        [SpecialName]
        [DispId(1610743843)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743844)]
        void Refresh();
        [DispId(1610743845)]
        void NotifyContentsChange();
        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// DateTime is marshaled as an OLE Automation date, so its precision and range follow that
        /// format.
        /// </summary>
        [SpecialName]
        [DispId(1610743847)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is in and out, so the callee can replace the VARIANT the caller supplied.
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform comes back through an out interface pointer; callers get a runtime wrapper
        /// around the COM object.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        [SpecialName]
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743866)]
        bool is_transformable();
        /// <summary>
        /// With no explicit MarshalAs, bool parameters and returns in this COM interface default to
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [SpecialName]
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(1610809346)]
        void SetExpanded([In] bool val);
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReplaySequenceItem FindSequenceItemByUniqueID([In] int unique_id);
        [DispId(784)]
        void ApplyToleranceNow();
        [DispId(785)]
        void ApplyOffsetNow();
        [DispId(786)]
        void RenumberPointNow();
        [DispId(1610874902)]
        void ApplyLevelsNow();
        [DispId(787)]
        bool AddCMMPoint([In, MarshalAs(UnmanagedType.Struct)] object measure, [In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K);
        /// <summary>
        /// Only the first four arguments are required; each trailing optional VARIANT may be left
        /// out.
        /// </summary>
        [DispId(788)]
        bool AddCMMPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Offset, [In, Optional, MarshalAs(UnmanagedType.Struct)] object LowerTol, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UpperTol, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ProximityCriteria, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IgnoreBadPoint, [In, Optional, MarshalAs(UnmanagedType.Struct)] object HemRadius);
        [SpecialName]
        [DispId(1610874920)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610940416)]
        void SetSectionParameters([In, MarshalAs(UnmanagedType.Struct)] object Point, [In, MarshalAs(UnmanagedType.Struct)] object Vector);
        [SpecialName]
        [DispId(1610940418)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SequenceItemContainer get_OrderedPoints([In] int loop_index);
    }
    /// <summary>
    /// Exposes an item that runs against an engine and carries two flags that can be read and
    /// written.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("47C69305-D228-4057-A7B2-9C00DB24ACC8")]
    public interface ISyncColumnItem
    {
        /// <summary>
        /// The engine is passed as a bare IUnknown, so any COM object is accepted at the call, and
        /// the callee decides whether it fits.
        /// </summary>
        [DispId(1610743808)]
        bool Execute([In, MarshalAs(UnmanagedType.IUnknown)] object engine);
        /// <summary>
        /// The getter and setter share one dispatch id, as COM property pairs do, and differ only
        /// by invocation kind.
        /// </summary>
        [DispId(1610743809)]
        bool Enabled { [DispId(1610743809)] get; [DispId(1610743809)] [param: In] set; }
        [DispId(1610743811)]
        bool IsShowMessage { [DispId(1610743811)] get; [DispId(1610743811)] [param: In] set; }
    }
}
