/*
 * Declares the dual COM interface ISecondaryDatumItem, which extends IWorkplaneItem and is reached
 * through its vtable or through IDispatch by DispId. Many methods take a measure argument
 * marshalled as a VARIANT, selecting the measurement the call works on. Point arrays, deviations
 * and coefficient matrices come back through ref or out VARIANT parameters rather than return
 * values. Other members reposition, delete, clone or transform the item.
 */
using pwiCOMGeometry;
using System;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    [ComImport]
    [Guid("26CE1C36-6995-11D6-981D-0010B5400000")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISecondaryDatumItem : IWorkplaneItem
    {
        /// <summary>
        /// measure, ProbeDiameter and CMMPoints travel as VARIANTs, so arrays or boxed values are
        /// passed as object, while the flags are a plain int.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743820)]
        bool RefreshCNCProbePath();

        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();

        /// <summary>
        /// IDispatch marshalling makes both the argument and the result late-bound COM objects
        /// rather than typed interfaces.
        /// </summary>
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// ProbeDiameter is only written by the callee, while arrayOfPoint goes both ways, so the
        /// caller supplies the VARIANT that receives the array.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        [DispId(1610743841)]
        void Delete();

        /// <summary>
        /// The two Optional VARIANT parameters may be left out in C#, which then passes
        /// Type.Missing for them.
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

        /// <summary>
        /// The COM DATE result is converted to a .NET DateTime by the interop layer.
        /// </summary>
        [DispId(1610743847)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// xmlStream is an in/out VARIANT, so the callee can replace the value the caller passed
        /// in.
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);

        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The transform is handed back through an out parameter rather than as the return value.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [Out, MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);

        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);

        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();

        /// <summary>
        /// coef3x4 is an in/out VARIANT that receives the matrix coefficients, separately from the
        /// bool result.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The BSTR result is marshalled to a .NET string.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);

        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);

        [DispId(1610743866)]
        bool is_transformable();

        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        /// <summary>
        /// Here the transform is given as a VARIANT of coefficients instead of an ITransform, with
        /// the same lcs and create_new arguments as transform.
        /// </summary>
        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// Unlike most members, measure is passed here as a typed interface rather than a VARIANT,
        /// and TransformationFrom below has the same shape.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITransform2 TransformationTo([In, MarshalAs(UnmanagedType.Interface)] IWorkplaneItem to, [In, MarshalAs(UnmanagedType.Interface)] measure measure);

        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITransform2 TransformationFrom([In, MarshalAs(UnmanagedType.Interface)] IWorkplaneItem from, [In, MarshalAs(UnmanagedType.Interface)] measure measure);
    }
}
