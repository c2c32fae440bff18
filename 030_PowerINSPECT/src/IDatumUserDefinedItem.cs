/*
 * Declares a COM dual interface, derived from ISecondaryDatumItem, through which managed code
 * drives a datum item held by a native server. Its members replay and invalidate points, manage
 * probe paths, move, copy, delete and export the item, and read transforms and calculation-failure
 * details. Most calls take a measure argument marshalled as a VARIANT. The runtime forwards each
 * call straight to the native object by declaration slot or by DispId, so no managed state is kept
 * between calls.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using pwiCOMGeometry;

    /// <summary>
    /// FDual allows both vtable calls and IDispatch calls, using the DispId values below.
    /// FNonExtensible declares that the dispatch members are fixed at the listed set. ComImport
    /// makes the runtime build a wrapper around an existing COM object rather than a managed
    /// implementation.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("0979D27F-5740-4FA6-9436-E1DCAC44E7AE")]
    [ComImport]
    public interface IDatumUserDefinedItem : ISecondaryDatumItem
    {
        /// <summary>
        /// For a ComImport interface, members map to vtable slots in declaration order, so
        /// inserting, removing or reordering any member shifts every later slot and calls the wrong
        /// native method. Object parameters marked Struct travel as VARIANTs, and the VariantBool
        /// return is converted from VARIANT_BOOL to bool.
        /// </summary>
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is only written by the callee. arrayOfPoint is sent in and may come back
        /// replaced, so read it after the call rather than relying on the value passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001B)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Both Optional object parameters may be left out by callers, and only newPos is required.
        /// </summary>
        [DispId(0x60020022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [In, MarshalAs(UnmanagedType.Struct), Optional] object newparentgroup, [MarshalAs(UnmanagedType.Struct), In, Optional] object measure);
        /// <summary>
        /// The get_ prefix and a parameter mark an indexed property getter, written as a method
        /// because C# cannot declare a named property that takes arguments.
        /// </summary>
        [DispId(0x60020023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The returned DateTime is converted by the runtime from an OLE Automation date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020027)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is passed in and may be replaced, so the caller must use the value left in the
        /// variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002B)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), Out, In] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002E)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform comes back as an interface pointer that the runtime wraps before returning
        /// it.
        /// </summary>
        [DispId(0x6002002F), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        [DispId(0x60020033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// `new` hides a same-named member inherited through ISecondaryDatumItem. Redeclaring it
        /// here keeps its slot in this interface's vtable, because imported COM interfaces do not
        /// take base-interface slots from their .NET parents.
        /// </summary>
        [DispId(0x60020036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        new bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020039)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        new bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x6002003A)]
        new bool is_transformable();
        /// <summary>
        /// transform takes an ITransform object, while transform_by_matrix takes coefficients as a
        /// VARIANT. Both use the same lcs and create_new arguments, and create_new is marshalled as
        /// a VARIANT_BOOL.
        /// </summary>
        [DispId(0x6002003B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void transform([In, MarshalAs(UnmanagedType.Interface)] ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003C), MethodImpl(MethodImplOptions.InternalCall)]
        new void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x6002003E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [Out, MarshalAs(UnmanagedType.Struct), In] ref object coef3x4);
        /// <summary>
        /// Unlike most members above, measure is typed as the measure interface and passed as an
        /// interface pointer rather than as a VARIANT.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ITransform2 TransformationTo([In, MarshalAs(UnmanagedType.Interface)] IWorkplaneItem to, [MarshalAs(UnmanagedType.Interface), In] measure measure);
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITransform2 TransformationFrom([MarshalAs(UnmanagedType.Interface), In] IWorkplaneItem from, [MarshalAs(UnmanagedType.Interface), In] measure measure);
    }
}
