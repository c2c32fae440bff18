/*
 * Declares a COM interface for an angle item that is measured between two directions and is
 * implemented by a native component. Each member is bound by the interface GUID and its own
 * dispatch ID, and calls pass straight through to the native object. Measure-specific calls take
 * the measure as a VARIANT, and outputs come back through return values, out parameters or in/out
 * VARIANTs. Beyond the item operations it shares with other geometric items, it exposes three
 * read-only properties for the angle value and the two reference directions, each returned as a
 * COM interface pointer.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using pwiCOMGeometry;

    /// <summary>
    /// ComImport with this GUID binds the interface to the native type, and the dual flags allow
    /// both vtable calls and IDispatch calls by DispId; vtable slots follow declaration order, so
    /// the member order must match the native interface exactly.
    /// </summary>
    [ComImport, Guid("6311FA36-DA29-4249-B3AA-94B241A6CED1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMeas_3DAngle2VectorsItem : IGeometricItem
    {
        /// <summary>
        /// combination_of_REPLAYPOINTSFLAGS is an int passed by value, while measure, ProbeDiameter
        /// and CMMPoints each cross as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is output only, but arrayOfPoint is marshaled in both directions, so the
        /// caller's VARIANT may be read and then replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// The Optional attribute lets callers omit newparentgroup and measure, while newPos is
        /// always required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// A getter that takes an argument is exposed as an ordinary method, since C# properties
        /// cannot carry arbitrary parameters.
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
        /// The stream VARIANT is marshaled both in and out, so the native side can write to the
        /// caller's stream or return another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
        void XMLOutput([In, MarshalAs(UnmanagedType.Struct), Out] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform is returned through an out interface pointer, which the caller receives as
        /// a reference to a native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002f)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 is filled in place as an in/out VARIANT, and the bool result is returned
        /// separately from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [Out, MarshalAs(UnmanagedType.Struct), In] ref object coef3x4);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020038)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003a)]
        bool is_transformable();
        /// <summary>
        /// Takes a typed ITransform, whereas transform_by_matrix takes its coefficients as a
        /// VARIANT; both share the lcs and create_new arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003b)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003c)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003e)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [Out, MarshalAs(UnmanagedType.Struct), In] ref object coef3x4);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Only a getter is declared, so the property is read-only from managed code; the getter
        /// uses the property's own DispId and returns an interface pointer.
        /// </summary>
        [DispId(0x60040000)]
        IProperty1 PropertyAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Declared in the same way as ReferenceDirection2 with the next DispId; swapping the two
        /// declarations would swap their vtable slots.
        /// </summary>
        [DispId(0x60040001)]
        SimpleLink ReferenceDirection1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Declared last, so it holds the final vtable slot; new members belong after it.
        /// </summary>
        [DispId(0x60040002)]
        SimpleLink ReferenceDirection2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
