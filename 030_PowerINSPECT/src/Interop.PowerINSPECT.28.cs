/*
 * Declares two COM interfaces so that .NET code can drive the host application's sequence objects
 * through a runtime-callable wrapper. No member has a body; each is an InternalCall stub that the
 * runtime forwards to the COM object, by vtable slot for early-bound calls and by DispId for
 * late-bound IDispatch calls. Both interfaces open with the same block of members under the same
 * DispIds, then add their own. Most arguments travel as VARIANTs, so callers pass boxed scalars,
 * arrays or other COM objects.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the interface IID in the type library, or the cast from the COM object
    /// fails with an InvalidCastException. The flags mark the interface as dual, so both vtable and
    /// IDispatch calls reach the same members; FNonExtensible says the dispatch interface has no
    /// members beyond those declared.
    /// </summary>
    [Guid("1609CF79-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISurfaceGroup : ISequenceGroup
    {
        /// <summary>
        /// Members are listed again here rather than relying only on the base interface, because
        /// the vtable slots of a ComImport interface follow this declaration order. Inserting,
        /// removing or reordering any member shifts every later slot, and early-bound calls would
        /// then reach the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        /// <summary>
        /// MarshalAs Struct on an object parameter sends it as a VARIANT. The runtime converts the
        /// boxed managed value, and a COM object or an array is wrapped accordingly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        /// <summary>
        /// The argument and the result both cross as IDispatch pointers, so the object passed in
        /// must be visible to COM through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is out, so the callee always sets it. arrayOfPoint is ref with In and Out,
        /// so the caller's VARIANT is sent in and may come back replaced; read the returned value,
        /// not the one passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001b)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);
        [DispId(0x60020021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// The Optional parameters may be omitted by C# callers, which then pass Type.Missing. That
        /// becomes a VARIANT marked as a missing parameter, and the COM side chooses its own
        /// default.
        /// </summary>
        [DispId(0x60020022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [Optional, MarshalAs(UnmanagedType.Struct), In] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// SpecialName with a get_ prefix is how a type-library property that takes arguments is
        /// exposed. A C# interface cannot declare a property with parameters, so it is called as a
        /// method here.
        /// </summary>
        [SpecialName]
        [DispId(0x60020023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Index([MarshalAs(UnmanagedType.Struct), Optional, In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020024)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The COM DATE returned is converted by the marshaller to System.DateTime, with no
        /// time-zone information attached.
        /// </summary>
        [DispId(0x60020027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is passed both ways as a VARIANT, so the callee can write into the object
        /// given or hand back a different one.
        /// </summary>
        [DispId(0x6002002b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002e)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The returned transform comes from the pwiCOMGeometry interop assembly, so that assembly
        /// must be referenced wherever this member is called.
        /// </summary>
        [DispId(0x6002002f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Clone returns the base ISequenceItem type. A caller needing surface-group members must
        /// cast the result, which triggers a QueryInterface on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// The boolean result and the in/out coefficient VARIANT are separate channels. The method
        /// reports through its return value and fills or replaces coef3x4 in place.
        /// </summary>
        [SpecialName]
        [DispId(0x60020036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60020038)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(0x60020039)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003a)]
        bool is_transformable();
        [DispId(0x6002003b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003c)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003e)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), Out, In] ref object coef3x4);
        /// <summary>
        /// DispIds in the 0x6003 range begin the members this interface adds beyond the shared
        /// block; the earlier ones repeat the base members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void SetExpanded([In] bool val);
        /// <summary>
        /// Returns the narrower IReplaySequenceItem interface, so an item found here needs another
        /// cast before other interface members can be used on it.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReplaySequenceItem FindSequenceItemByUniqueID([In] int unique_id);
        /// <summary>
        /// These members use small fixed DispIds rather than the 0x6002/0x6003/0x6004 ranges.
        /// Late-bound callers must use exactly these values, since a wrong DispId makes Invoke
        /// fail.
        /// </summary>
        [DispId(0x310)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyToleranceNow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x311)]
        void ApplyOffsetNow();
        [DispId(0x312)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RenumberPointNow();
        [DispId(0x60040016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyLevelsNow();
        /// <summary>
        /// Adds one point as six plain doubles passed by value, with no array marshalling. The
        /// boolean result is the only success signal this signature offers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x313)]
        bool AddCMMPoint([In, MarshalAs(UnmanagedType.Struct)] object measure, [In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K);
        /// <summary>
        /// The first four parameters match ReplayWithPoints. The trailing six are Optional
        /// VARIANTs, so a caller can supply any subset and leave the rest as Type.Missing.
        /// </summary>
        [DispId(0x314)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddCMMPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct), In] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS, [MarshalAs(UnmanagedType.Struct), In, Optional] object Offset, [Optional, In, MarshalAs(UnmanagedType.Struct)] object LowerTol, [MarshalAs(UnmanagedType.Struct), Optional, In] object UpperTol, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ProximityCriteria, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IgnoreBadPoint, [Optional, In, MarshalAs(UnmanagedType.Struct)] object HemRadius);
        /// <summary>
        /// get_BagOfPoints is another property getter with an argument, so it is called as a method
        /// with the measure argument.
        /// </summary>
        [DispId(0x60040028)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The get and set accessors share the property's DispId, as COM requires for a property
        /// get/put pair. A C# assignment calls the put accessor with a COM interface pointer.
        /// </summary>
        [DispId(0x6004002A)]
        Feature LocalCoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004002A)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004002A)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// This interface is dual and dispatchable but not marked non-extensible, unlike the group
    /// interface above. Its own Guid must match the type library so the cast from the COM object
    /// succeeds.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("1609CFD2-4A50-11D2-8410-C0FD0D000000")]
    [ComImport]
    public interface ISurfacePointItem : ISequenceItem
    {
        /// <summary>
        /// This member block repeats ISurfaceGroup's leading members with identical DispIds.
        /// Late-bound code can therefore invoke these names the same way on either interface, while
        /// early-bound calls go through each interface's own vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);
        /// <summary>
        /// Same in/out contract as the group version: ProbeDiameter is always written, and
        /// arrayOfPoint may come back as a different VARIANT.
        /// </summary>
        [DispId(0x6002001b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(0x60020022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// A property getter with an optional argument. Omitting measure passes Type.Missing rather
        /// than null.
        /// </summary>
        [DispId(0x60020023)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Index([Optional, MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x60020024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(0x60020025)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// Converted from COM DATE to DateTime by the marshaller, as in the group interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60020027)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002002b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), Out, In] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [DispId(0x6002002e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x6002002f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [MarshalAs(UnmanagedType.Struct), Out, In] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x60020035)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// The coef3x4 VARIANT is filled or replaced in place, and the boolean return is reported
        /// separately.
        /// </summary>
        [DispId(0x60020036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [MarshalAs(UnmanagedType.Struct), Out, In] ref object coef3x4);
        [DispId(0x60020038)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(0x60020039)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003a)]
        bool is_transformable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003b)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003c)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003e)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), Out, In] ref object coef3x4);
        /// <summary>
        /// The first member specific to point items. It returns a SurfacePointResult interface
        /// selected by the measure VARIANT, and the result is a fresh COM wrapper on each call.
        /// </summary>
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SurfacePointResult MeasuredPoint([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Returns a SurfacePointResultStack for the given measure, marshalled as a COM interface
        /// pointer like MeasuredPoint's result.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SurfacePointResultStack ResultStack([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
