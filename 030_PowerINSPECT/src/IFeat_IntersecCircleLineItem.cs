/*
 * Declares the managed view of a dual COM interface, identified by its GUID and extending
 * ISimpleMeasuresItem. No member has a managed body: the runtime forwards each call to the
 * underlying COM object, either through its vtable or, for late-bound callers, by the DispId on
 * the member. Many members take a measure VARIANT, and results come back as return values, as out
 * parameters, or as ref VARIANTs that the callee overwrites. Members must stay in their declared
 * order, because that order sets the vtable slots that early-bound callers use.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual lets the same object be called through the vtable or through IDispatch. FNonExtensible
    /// declares that the dispatch member set does not grow at run time.
    /// </summary>
    [ComImport, Guid("17295BE7-1F3F-4479-A71C-30BC55FB870F"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFeat_IntersecCircleLineItem : ISimpleMeasuresItem
    {
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from this or any other member surfaces as a
        /// COMException, and the bool is the method's retval. Each object parameter marked
        /// UnmanagedType.Struct crosses as a VARIANT, so it can carry any VARIANT-compatible value,
        /// arrays included.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// Nothing the caller holds in ProbeDiameter is sent, because it is out only. The caller
        /// supplies arrayOfPoint as a VARIANT and must read the replaced value after the call
        /// returns.
        /// </summary>
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Either trailing Optional parameter may be left out in C#. Type.Missing is then passed,
        /// which reaches COM as a missing-parameter VARIANT.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// This accessor is a get_ method rather than a property because it takes an argument.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The COM side returns an OLE Automation DATE, which interop converts into this DateTime.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The caller's xmlStream VARIANT is passed in and may be replaced by the callee, so keep
        /// the value held after the call.
        /// </summary>
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The out transform arrives as an ITransform2 interface pointer wrapped for managed use.
        /// </summary>
        [DispId(0x6002002f), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// The callee writes into the caller's coef3x4 VARIANT, and the bool return is a separate
        /// value, so callers read both. get_BestFittedActivePositioningMatrix follows the same
        /// pattern.
        /// </summary>
        [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6002003a), MethodImpl(MethodImplOptions.InternalCall)]
        bool is_transformable();
        /// <summary>
        /// transform and transform_by_matrix share the lcs and create_new arguments. They differ
        /// only in taking an ITransform interface here and a coefficients VARIANT in the next
        /// member.
        /// </summary>
        [DispId(0x6002003b), MethodImpl(MethodImplOptions.InternalCall)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003e), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
