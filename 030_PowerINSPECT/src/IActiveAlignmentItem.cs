/*
 * Declares a COM interop contract through which .NET code drives an alignment item that lives in
 * an unmanaged host. Each call passes through the runtime's COM interop layer: arguments typed
 * object are marshaled as VARIANTs, those marked IDispatch or Interface as COM interface pointers,
 * and results and out or ref parameters are marshaled back the same way. Most members take a
 * measure VARIANT that picks which measurement the call works on, so related calls should pass the
 * same value. The interface extends ISequenceItem, and Clone returns that base type, so a clone
 * must be cast to reach these members.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a fixed Guid means no managed class implements this; the runtime binds it to
    /// the host's COM interface, and for early-bound calls the vtable follows base members then
    /// declaration order, so reordering or removing members would send calls to the wrong slot.
    /// DispId values serve late-bound IDispatch calls.
    /// </summary>
    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), Guid("1609D01A-4A50-11D2-8410-C0FD0D000000")]
    public interface IActiveAlignmentItem : ISequenceItem
    {
        /// <summary>
        /// The final flag set is a plain int passed by value; the three VARIANT arguments go in
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct), In] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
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
        /// ProbeDiameter is out, so its prior value is ignored and overwritten, while arrayOfPoint
        /// is ref: the caller's VARIANT is sent in and replaced by whatever the host writes back,
        /// and C# requires it to be assigned first.
        /// </summary>
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [Out, MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Optional object parameters with no default can be omitted; interop then sends a
        /// missing-argument VARIANT rather than null.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Declared as a method, not a property, so it takes parentheses and an optional measure.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is both read and written back through the ref VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
        void XMLOutput([Out, In, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform comes back as an interface pointer typed ITransform2, unlike the
        /// ITransform accepted by transform.
        /// </summary>
        [DispId(0x6002002f), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6002003a), MethodImpl(MethodImplOptions.InternalCall)]
        bool is_transformable();
        /// <summary>
        /// Same lcs and create_new inputs as transform_by_matrix; only the source of the transform
        /// differs, an interface here and a coefficient VARIANT there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003b)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003e), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Unlike ReplayWithPoints, this returns nothing and takes only the measure.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        void Replay([MarshalAs(UnmanagedType.Struct), In] object a_measure);
    }
}
