/*
 * Declares the COM interface for a circle-on-cone feature item of the with-diameter kind. Its
 * members match the at-height interface, but it has its own IID, so the two are distinct COM
 * interfaces and an object may support one without the other. Calls pass through the runtime
 * callable wrapper, which turns object parameters into VARIANTs, bool into VARIANT_BOOL and
 * interface parameters into COM pointers. Several methods hand results back by rewriting ref or
 * out VARIANTs instead of returning them.
 */
using System;

namespace PowerINSPECT {
    /// <summary>
    /// ComImport plus the Guid attribute means a cast to this type issues a QueryInterface for that
    /// IID. A mismatch with the type library makes every cast throw InvalidCastException. The
    /// TypeLibType flags mark a dual, dispatchable interface with no members added at run time.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("062B7E02-7B92-46C2-852A-6276A7EC79A6")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFeat_CircleOnConeWithDiameterItem : IGeometricItem {
        /// <summary>
        /// Member order is the vtable order used for early-bound calls, so it must stay aligned
        /// with the type library. The DispIds serve late-bound calls. ProbeDiameter and CMMPoints
        /// accept any value the marshaler can turn into a VARIANT; for example, a double[] goes as
        /// a SAFEARRAY of doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        bool ReplayWithPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.In] int combination_of_REPLAYPOINTSFLAGS);
        [System.Runtime.InteropServices.DispId(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        [System.Runtime.InteropServices.DispId(1610743820)]
        bool RefreshCNCProbePath();
        [System.Runtime.InteropServices.DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        /// <summary>
        /// The argument and the result are both IDispatch pointers. The result is typed object, so
        /// callers cast it or call it late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is filled only by the server. arrayOfPoint goes in and may come back as a
        /// different object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743835)]
        void GetCMMPointArray([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        [System.Runtime.InteropServices.DispId(1610743841)]
        void Delete();
        /// <summary>
        /// newPos is a plain int. The two Optional VARIANTs may be left out by C# callers, who then
        /// pass a missing-value marker rather than null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743842)]
        void Move([System.Runtime.InteropServices.In] int newPos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        [System.Runtime.InteropServices.DispId(1610743843)]
        int get_Index([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        [System.Runtime.InteropServices.DispId(1610743844)]
        void Refresh();
        [System.Runtime.InteropServices.DispId(1610743845)]
        void NotifyContentsChange();
        /// <summary>
        /// bRecursive is sent as VARIANT_BOOL, and both measure arguments go in unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743846)]
        void CopyMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.In] bool bRecursive);
        /// <summary>
        /// The DATE result arrives as a DateTime of unspecified kind.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743847)]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream needs a caller variable because the server writes back through it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743851)]
        void XMLOutput([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.In] int flag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        [System.Runtime.InteropServices.DispId(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The out transform is wrapped as ITransform2, or comes back null if the server gives a
        /// null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743855)]
        void GetCMMtoLocalTransform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        /// <summary>
        /// a_deviation_array is In/Out, so its prior contents may be replaced by the server's
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743859)]
        void GetCMMPointDeviation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        [System.Runtime.InteropServices.DispId(1610743860)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Returns ISequenceItem; casting back to this interface queries the clone for this IID and
        /// throws if it is unsupported.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 is rewritten in place, and the bool arrives as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743862)]
        bool get_ActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The BSTR result is copied into a .NET string and freed by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        [System.Runtime.InteropServices.DispId(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        [System.Runtime.InteropServices.DispId(1610743866)]
        bool is_transformable();
        /// <summary>
        /// transform and lcs must be COM-exposable objects because they travel as interface
        /// pointers. transform_by_matrix takes the coefficients as a VARIANT instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743867)]
        void transform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.In] bool create_new);
        [System.Runtime.InteropServices.DispId(1610743868)]
        void transform_by_matrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.In] bool create_new);
        [System.Runtime.InteropServices.DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The interface pointer comes back wrapped as IBagOfPoints, and null stays null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
    }
}
