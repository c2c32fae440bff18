/*
 * Gives .NET code a typed, early-bound view of an existing COM object, so every call goes straight
 * to the native implementation with no managed logic in between. Parameters travel as VARIANT,
 * BSTR, IDispatch, IUnknown or interface pointers, as each declaration states. Many members take a
 * measure VARIANT that selects the measurement they act on. Because the interface is imported, its
 * declaration order fixes the vtable slots the runtime calls through, so reordering, adding or
 * removing a member sends later calls to the wrong native method.
 */
using System;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PowerINSPECT {
    /// <summary>
    /// The GUID must equal the native interface id, because casting a COM object to this type makes
    /// the runtime call QueryInterface with it; a mismatch makes that cast fail with
    /// InvalidCastException.
    /// </summary>
    [Guid("279D6202-02C1-40B1-9201-55C3850D2B06")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICustomStopReplayItem : IGeneralCustomAction {
        /// <summary>
        /// The measure, diameter and point arguments are VARIANTs, so managed arrays and numbers
        /// are converted by the marshaler before the server sees them; only the last argument is a
        /// plain int.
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
        /// Two results come back through arguments: ProbeDiameter is written by the server, while
        /// arrayOfPoint is ref, so the caller must initialise it and then read the possibly
        /// replaced value from the same variable.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In][MarshalAs(UnmanagedType.Struct)] object measure, [Out][MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(1610743841)]
        void Delete();
        [DispId(1610743842)]
        void Move([In]int newPos, [In][Optional][MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In][Optional][MarshalAs(UnmanagedType.Struct)] object measure);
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
        /// <summary>
        /// coef3x4 is in/out, so the matrix coefficients come back through the argument alongside
        /// the bool result.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In][MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In][MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743866)]
        bool is_transformable();
        [DispId(1610743867)]
        void transform([In][MarshalAs(UnmanagedType.Interface)] ITransform transform, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In]bool create_new);
        [DispId(1610743868)]
        void transform_by_matrix([In][MarshalAs(UnmanagedType.Struct)] object coefficients, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In]bool create_new);
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(1610809344)]
        bool Execute([In][MarshalAs(UnmanagedType.IUnknown)] object engine);
        [DispId(1610809345)]
        void AddRule([In][MarshalAs(UnmanagedType.Struct)] object a_item_name_or_special_id, [In]int a_rule_state);
        [DispId(1610809346)]
        void DeleteRule([In][MarshalAs(UnmanagedType.Struct)] object a_item_name_or_special_id);
        [DispId(1610809347)]
        void DeleteAllRules();
    }
}
