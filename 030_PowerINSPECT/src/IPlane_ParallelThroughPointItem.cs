/*
 * Lets managed code drive a COM plane item with no managed implementation. The runtime wraps the
 * object whose interface matches the listed Guid, and each call goes either through the dual
 * vtable, whose slots follow declaration order, or through IDispatch by DispId. Object arguments
 * marked Struct cross as VARIANTs, and ref or out parameters let the server write results back
 * into the caller's variables.
 */
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    /// <summary>
    /// Defines a plane through a point which is parallel to a given plane 
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("0B2665DB-E335-43F2-A064-46C2B6820490")]
    public interface IPlane_ParallelThroughPointItem : IGeometricPlaneItem
    {
        /// <summary>
        /// Declaration order from here down fixes the vtable slots of this dual interface.
        /// Inserting, removing or reordering members makes early-bound calls land on the wrong
        /// server method, even though calls by DispId would still reach the right one.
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
        /// ProbeDiameter comes back through an out VARIANT. arrayOfPoint is both sent and returned,
        /// so the server may replace whatever the caller's variable held before the call.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(1610743841)]
        void Delete();
        /// <summary>
        /// Only newPos is required; callers may leave out the two trailing Optional VARIANT
        /// arguments.
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743843)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743844)]
        void Refresh();
        [DispId(1610743845)]
        void NotifyContentsChange();
        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        [DispId(1610743847)]
        System.DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Clone hands back only an ISequenceItem. Reaching the plane members on the result needs a
        /// cast, which the runtime wrapper satisfies through QueryInterface.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// Methods named get_ that take arguments stand for COM properties with parameters, which
        /// C# cannot declare. coef3x4 carries the matrix in and out by reference.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743866)]
        bool is_transformable();
        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Whatever its DispId, this member takes the last vtable slot because it is declared last,
        /// so adding members above it would shift that slot.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
