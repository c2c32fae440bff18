/*
 * Declares the COM-imported dual interface for a line item projected onto a plane. It carries the
 * same general item members as the probed line interface, with matching DispIds and signatures,
 * and then two read-only link properties for its reference line and plane. Each method is an
 * InternalCall forwarded by the runtime to the native object, with VARIANT arguments typed as
 * object.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using pwiCOMGeometry;

    /// <summary>
    /// The Guid is the IID used when a native object is cast to this interface; if the object does
    /// not support it, QueryInterface fails and the cast throws InvalidCastException.
    /// </summary>
    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)), Guid("5B51228A-52A7-4B0C-8E54-7E315DCD8396")]
    public interface ILine_ProjectedOnPlaneItem : IGeometricLineItem
    {
        /// <summary>
        /// The member list follows the probed line interface slot for slot, so keep the order
        /// unchanged: the runtime binds each declaration to the next vtable slot, and a moved line
        /// would call a different native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithPoints([MarshalAs(UnmanagedType.Struct), In] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);
        /// <summary>
        /// ProbeDiameter is out only and receives a VARIANT from the native side, while
        /// arrayOfPoint goes both ways by reference and returns holding the point array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// newparentgroup and measure are Optional; when omitted they are sent as Type.Missing, so
        /// the native Move sees them as missing parameters.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [Optional, MarshalAs(UnmanagedType.Struct), In] object newparentgroup, [Optional, MarshalAs(UnmanagedType.Struct), In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)]
        int get_Index([Optional, MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is a by-reference VARIANT, so the native side can read the value passed in and
        /// replace it before returning; flag and options go in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002f)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        /// <summary>
        /// a_deviation_array is an in/out VARIANT, so the caller must pass a variable that the
        /// native side writes the deviations into.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020033)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [In, MarshalAs(UnmanagedType.Struct), Out] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 is a by-reference VARIANT passed both ways that receives the matrix
        /// coefficients; the bool result is returned by the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020036)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [MarshalAs(UnmanagedType.Struct), Out, In] ref object coef3x4);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020039)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003a)]
        bool is_transformable();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003b)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003e)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// Here DispId 0x60050000 names ReferenceLine, while in the probed line interface the same
        /// number names ParameterCentroid, so a late-bound call by DispId reaches a different
        /// member depending on the item type.
        /// </summary>
        [DispId(0x60050000)]
        SimpleLink ReferenceLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DispId 0x60050001 names ReferencePlane here but ParameterLength on probed lines; only
        /// the getter is declared, so the link cannot be set through this interface.
        /// </summary>
        [DispId(0x60050001)]
        SimpleLink ReferencePlane { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
