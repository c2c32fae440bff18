/*
 * Declares a COM interface through which managed code drives a line item owned by a native
 * component. The runtime binds each member to the native object by the interface GUID and each
 * member's dispatch ID, so no managed logic runs here. Arguments cross as VARIANTs, IDispatch or
 * typed interface pointers, a BSTR, or plain ints and bools. Results come back through return
 * values or by-reference VARIANTs that the native side fills. Many members take a measure VARIANT,
 * so the caller supplies it on each call instead of the item holding a current measure.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using pwiCOMGeometry;

    /// <summary>
    /// ComImport with this GUID ties the interface to the native type, and the dual flags allow
    /// calls either through the vtable or through IDispatch by DispId; early-bound calls take their
    /// vtable slot from declaration order, so reordering or removing members makes those calls
    /// reach the wrong native entry.
    /// </summary>
    [ComImport, Guid("BA3FA0C2-59FC-403C-9DFA-444EE79B363B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ILine_WithOffsetPointItem : IGeometricLineItem
    {
        /// <summary>
        /// The three VARIANT inputs are handed over as they are, and the last argument is a plain
        /// int passed by value; the bool result comes straight from the native method.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct), In] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000A), MethodImpl(MethodImplOptions.InternalCall)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x6002000C), MethodImpl(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);
        /// <summary>
        /// ProbeDiameter is only written on return, while arrayOfPoint is marshaled in both
        /// directions, so the caller passes a VARIANT that the native side may fill or replace.
        /// </summary>
        [DispId(0x6002001B), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// The Optional attribute lets callers leave out newparentgroup and measure, but newPos
        /// must always be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// A parameterized property getter surfaces as an ordinary method because it takes an
        /// argument, which a plain C# property cannot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)]
        int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        void NotifyContentsChange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)]
        System.DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is passed by reference both ways, so the native side can write into the stream
        /// the caller hands in or hand back a different one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);

        [DispId(0x6002002E), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// The transform comes back as an out interface pointer, so the caller receives a reference
        /// to a native object.
        /// </summary>
        [DispId(0x6002002F), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)]
        ISequenceItem Clone();
        /// <summary>
        /// The native side fills coef3x4 as an in/out VARIANT, and the bool result is returned
        /// separately from the filled array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(0x6002003A), MethodImpl(MethodImplOptions.InternalCall)]
        bool is_transformable();
        /// <summary>
        /// Takes the transform as a typed ITransform, whereas transform_by_matrix takes its
        /// coefficients as a VARIANT; both take the same lcs and create_new arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003B)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003C), MethodImpl(MethodImplOptions.InternalCall)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003E), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Declared last, so it holds the final vtable slot of this interface; new members must go
        /// after it to keep earlier slots unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct), In] object measure);
    }
}
