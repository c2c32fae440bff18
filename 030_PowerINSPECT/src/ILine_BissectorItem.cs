/*
 * Exposes a COM line item to managed code as an import-only interface. Every member is an
 * InternalCall stub that the runtime callable wrapper turns into a call on the host's object. The
 * Guid gives the interface identifier requested when a COM object is cast to this type. Because
 * the interface is dual and non-extensible, callers can use the vtable or IDispatch with the
 * listed DispIds, and the member set is fixed. The vtable follows declaration order, so reordering
 * members misroutes early-bound calls. Without PreserveSig, failure HRESULTs are thrown as
 * exceptions instead of being returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    // Line_Bissector

    [ComImport]
    [Guid("9371A3E1-8AC7-4280-9A97-27DCE17BF894")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ILine_BissectorItem : IGeometricLineItem
    {
        /// <summary>
        /// Each object argument is marshalled as a VARIANT, and the flags value is a plain int
        /// passed by value. The bool result arrives as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        bool RefreshCNCProbePath();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();

        /// <summary>
        /// val and the result are both marshalled as IDispatch pointers. val must therefore be a
        /// COM object exposing IDispatch, and the result arrives as a late-bound object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// The callee fills ProbeDiameter. arrayOfPoint goes in and comes back, and the returned
        /// VARIANT replaces the caller's one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        void Delete();

        /// <summary>
        /// The newparentgroup and measure VARIANTs are Optional. Leaving them out in C# sends a
        /// missing-value marker rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        void Move([In] int newPos, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// SpecialName marks this as an indexed property getter. Its optional measure argument is
        /// also sent as a missing-value VARIANT when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743843)]
        int get_Index([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        void NotifyContentsChange();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        void CopyMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

        /// <summary>
        /// The interop marshaler converts the COM DATE result into a DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743847)]
        DateTime get_MeasureDate([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// Because xmlStream is passed by reference, the caller reads the callee's output from the
        /// same variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        void XMLOutput([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In] [MarshalAs(UnmanagedType.Struct)] object options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        bool UpdateProbePath([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The out parameter receives a wrapped ITransform2 interface pointer and is assigned only
        /// by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// a_deviation_array is an in/out VARIANT, so the caller's variable holds the callee's
        /// value once the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743859)]
        void GetCMMPointDeviation([In] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();

        /// <summary>
        /// This property getter takes two arguments, with coef3x4 read back after the call
        /// alongside the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The returned BSTR is copied into a managed string by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In] [MarshalAs(UnmanagedType.Struct)] object meas);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In] [MarshalAs(UnmanagedType.Struct)] object meas);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743866)]
        bool is_transformable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743867)]
        void transform([In] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743868)]
        void transform_by_matrix([In] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        /// <summary>
        /// Like get_ActivePositioningMatrix, coef3x4 is passed by reference and read back after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// This getter takes a measure VARIANT and returns an interface pointer wrapped as
        /// IBagOfPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
