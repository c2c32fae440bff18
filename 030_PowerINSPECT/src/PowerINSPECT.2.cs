/*
 * Declares two COM interop interfaces that let managed code call line and ellipse compound items
 * in the PowerINSPECT object model. Each interface restates members also declared on its base
 * ICompoundItem, using new, a DispId and marshalling attributes, so the runtime can bind calls
 * either through the vtable or through IDispatch. Most values cross the boundary as VARIANTs boxed
 * in object; others travel as IDispatch or interface pointers, a BSTR, a bool or a date. Warning
 * 1591 about missing XML documentation is switched off for these public members and restored at
 * the end.
 */
#pragma warning disable 1591

namespace PowerINSPECT {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Line compound item as a COM dual interface. ComImport means the runtime supplies the
    /// implementation from a COM object. The Guid is the IID used when a COM object is cast to this
    /// type, so a wrong value makes that cast throw InvalidCastException. The flags mark the
    /// interface as dual, dispatchable and non-extensible.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)))]
    [Guid("A568E563-7E03-48D6-A33A-15428537EDB3")]
    public interface ICompound_LineItem : ICompoundItem {
        /// <summary>
        /// Members must stay in this order. For vtable calls on a dual interface, the declaration
        /// order fixes each method's slot, and restating the base members with new keeps them first
        /// in the layout. Moving or removing a line makes later calls land on the wrong method.
        /// </summary>
        [DispId(1610743817)]
        new bool ReplayWithPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [In()] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In()] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In()] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        new bool Invalidate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743820)]
        new bool RefreshCNCProbePath();

        [DispId(1610743824)]
        new bool ShowInProbeChangeWizardList();

        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object CopyAndAttachProbePath([In()] [MarshalAs(UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// ProbeDiameter is out only, so nothing is sent in for it. arrayOfPoint is in/out, so the
        /// caller's VARIANT is sent and then replaced by whatever the COM side writes back.
        /// </summary>
        [DispId(1610743835)]
        new void GetCMMPointArray([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        [DispId(1610743841)]
        new void Delete();

        /// <summary>
        /// The two trailing VARIANT parameters are marked Optional, so C# callers may leave them
        /// out and pass only the new position.
        /// </summary>
        [DispId(1610743842)]
        new void Move([In()] int newPos, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743843)]
        new int get_Index([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743844)]
        new void Refresh();

        [DispId(1610743845)]
        new void NotifyContentsChange();

        [DispId(1610743846)]
        new void CopyMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In()] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In()] bool bRecursive);

        /// <summary>
        /// The COM side returns a DATE, which the interop layer marshals as System.DateTime.
        /// </summary>
        [DispId(1610743847)]
        new System.DateTime get_MeasureDate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743851)]
        new void XMLOutput([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In()] int flag, [In()] [MarshalAs(UnmanagedType.Struct)] object options);

        [DispId(1610743854)]
        new bool UpdateProbePath([In()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743855)]
        new void GetCMMtoLocalTransform([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [DispId(1610743859)]
        new void GetCMMPointDeviation([In()] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);

        [DispId(1610743860)]
        new void SetupNominalsFromMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ISequenceItem Clone();

        /// <summary>
        /// Besides the bool result, coef3x4 is passed by reference in both directions. Callers must
        /// read the variable they passed, not a copy, to see any values written back.
        /// </summary>
        [DispId(1610743862)]
        new bool get_ActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// BStr marshalling turns the returned COM string into a managed string.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCalculationFailDetails([In()] [MarshalAs(UnmanagedType.Struct)] object meas);

        [DispId(1610743865)]
        new bool HasResultCalculationFailed([In()] [MarshalAs(UnmanagedType.Struct)] object meas);

        [DispId(1610743866)]
        new bool is_transformable();

        /// <summary>
        /// Interface-typed parameters go across as COM interface pointers rather than VARIANTs.
        /// Callers must therefore pass objects that implement these interop types.
        /// </summary>
        [DispId(1610743867)]
        new void transform([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);

        [DispId(1610743868)]
        new void transform_by_matrix([In()] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);

        [DispId(1610743870)]
        new bool get_BestFittedActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// This DispId lies outside the run used by the members above. Late-bound callers look the
        /// member up by this number, so it must match the type library.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IBagOfPoints get_BagOfPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
    }
    
    /// <summary>
    /// Ellipse compound item. It has the same member list, DispIds and marshalling as the line
    /// interface but its own IID. A COM object can therefore be cast only to the interface whose
    /// IID it answers to.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)))]
    [Guid("26551D96-9C63-4F07-9F8D-67096B29BD4C")]
    public interface ICompound_EllipseItem : ICompoundItem {
        /// <summary>
        /// Each DispId here equals that of the same-named member on the line interface. Late-bound
        /// IDispatch calls use these numbers, while vtable calls use the declaration order, so both
        /// must stay in step with the type library.
        /// </summary>
        [DispId(1610743817)]
        new bool ReplayWithPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [In()] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In()] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In()] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        new bool Invalidate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743820)]
        new bool RefreshCNCProbePath();

        [DispId(1610743824)]
        new bool ShowInProbeChangeWizardList();

        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object CopyAndAttachProbePath([In()] [MarshalAs(UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// The probe diameter comes back through an out VARIANT alongside the point array, which is
        /// exchanged in both directions.
        /// </summary>
        [DispId(1610743835)]
        new void GetCMMPointArray([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        [DispId(1610743841)]
        new void Delete();

        [DispId(1610743842)]
        new void Move([In()] int newPos, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743843)]
        new int get_Index([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743844)]
        new void Refresh();

        [DispId(1610743845)]
        new void NotifyContentsChange();

        /// <summary>
        /// bRecursive is a plain bool, which COM interop marshals as a VARIANT_BOOL by default.
        /// </summary>
        [DispId(1610743846)]
        new void CopyMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In()] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In()] bool bRecursive);

        [DispId(1610743847)]
        new System.DateTime get_MeasureDate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// xmlStream travels in and out as a VARIANT. flag is a plain int that the interop layer
        /// passes through without checking.
        /// </summary>
        [DispId(1610743851)]
        new void XMLOutput([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In()] int flag, [In()] [MarshalAs(UnmanagedType.Struct)] object options);

        [DispId(1610743854)]
        new bool UpdateProbePath([In()] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743855)]
        new void GetCMMtoLocalTransform([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [DispId(1610743859)]
        new void GetCMMPointDeviation([In()] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);

        [DispId(1610743860)]
        new void SetupNominalsFromMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// Clone is typed as the ISequenceItem interface, so callers cast the result to reach the
        /// compound members.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ISequenceItem Clone();

        [DispId(1610743862)]
        new bool get_ActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCalculationFailDetails([In()] [MarshalAs(UnmanagedType.Struct)] object meas);

        [DispId(1610743865)]
        new bool HasResultCalculationFailed([In()] [MarshalAs(UnmanagedType.Struct)] object meas);

        [DispId(1610743866)]
        new bool is_transformable();

        [DispId(1610743867)]
        new void transform([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);

        /// <summary>
        /// Takes coefficients as a VARIANT instead of an interface pointer, with the same lcs and
        /// create_new parameters as transform.
        /// </summary>
        [DispId(1610743868)]
        new void transform_by_matrix([In()] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);

        [DispId(1610743870)]
        new bool get_BestFittedActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// Returns an IBagOfPoints interface pointer for the measure given as a VARIANT.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IBagOfPoints get_BagOfPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
#pragma warning restore 1591
