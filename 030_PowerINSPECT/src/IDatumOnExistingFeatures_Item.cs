/*
 * Gives .NET code a typed, early-bound view of an existing COM object through an imported dual
 * interface, with every call forwarded to the native implementation. Most members repeat the
 * sequence-item operations also declared for the custom-stop interface and take the measurement to
 * act on as a VARIANT. The last two return an ITransform2 built from an IWorkplaneItem and a
 * measure, one for each direction. Member order defines the vtable slots, so changing the order of
 * any declaration breaks every call after it.
 */
using System;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PowerINSPECT {
    /// <summary>
    /// The interface id the runtime passes to QueryInterface when a COM object is cast to this
    /// type; it must match the native declaration exactly.
    /// </summary>
    [Guid("1F271EB9-BCE8-4C36-B9EB-3B61EAF6F82F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDatumOnExistingFeatures_Item : ISecondaryDatumItem {
        /// <summary>
        /// The three data arguments are VARIANTs, which lets scalars and arrays share one parameter
        /// type; the flag argument alone crosses as an int by value.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In][MarshalAs(UnmanagedType.Struct)] object measure, [In][MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In][MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In]int combination_of_REPLAYPOINTSFLAGS);
        [DispId(1610743818)]
        bool Invalidate([In][MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In][MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is filled in by the server, while arrayOfPoint is passed by ref, so it
        /// must hold a value before the call and may be replaced by it.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In][MarshalAs(UnmanagedType.Struct)] object measure, [Out][MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(1610743841)]
        void Delete();
        [DispId(1610743842)]
        void Move([In]int newPos, [In][Optional][MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In][Optional][MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The measure argument may be omitted, in which case the interop layer sends a
        /// missing-argument VARIANT rather than null.
        /// </summary>
        [DispId(1610743843)]
        int get_Index([In][Optional][MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743844)]
        void Refresh();
        [DispId(1610743845)]
        void NotifyContentsChange();
        [DispId(1610743846)]
        void CopyMeasure([In][MarshalAs(UnmanagedType.Struct)] object measureSrc, [In][MarshalAs(UnmanagedType.Struct)] object measureDst, [In]bool bRecursive);
        [DispId(1610743847)]
        DateTime get_MeasureDate([In][MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is in/out, so the server can write into or replace the stream object the
        /// caller supplies.
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([In][Out][MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In]int flag, [In][MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(1610743854)]
        bool UpdateProbePath([In][MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        [DispId(1610743859)]
        void GetCMMPointDeviation([In][MarshalAs(UnmanagedType.Struct)] object a_measure, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In][MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In][MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In][MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743866)]
        bool is_transformable();
        /// <summary>
        /// Here the transform and the coordinate-system feature are typed interface pointers rather
        /// than VARIANTs, so a wrong argument type is caught at compile time.
        /// </summary>
        [DispId(1610743867)]
        void transform([In][MarshalAs(UnmanagedType.Interface)] ITransform transform, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In]bool create_new);
        [DispId(1610743868)]
        void transform_by_matrix([In][MarshalAs(UnmanagedType.Struct)] object coefficients, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In]bool create_new);
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Unlike the earlier members, measure is a typed interface here, not a VARIANT, so the
        /// caller must pass a measure object rather than an arbitrary value.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITransform2 TransformationTo([In][MarshalAs(UnmanagedType.Interface)] IWorkplaneItem to, [In][MarshalAs(UnmanagedType.Interface)] measure measure);
        /// <summary>
        /// Mirrors TransformationTo with the workplane passed as the source; the returned
        /// ITransform2 is wrapped by the runtime before the caller receives it.
        /// </summary>
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITransform2 TransformationFrom([In][MarshalAs(UnmanagedType.Interface)] IWorkplaneItem from, [In][MarshalAs(UnmanagedType.Interface)] measure measure);
    }
}
