/*
 * Declares a COM-imported dual interface for a probed line item, so .NET code can call the native
 * object either through its vtable or by DispId through IDispatch. Every method is marked
 * InternalCall, so the runtime forwards each call to the underlying COM object and no managed body
 * runs. Most arguments are VARIANTs typed as object, which means argument types are checked only
 * on the native side, at call time. The interface derives from IGeometricLineItem but repeats a
 * long run of general item members itself, then ends with read-only properties in the 0x6005
 * DispId range.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using pwiCOMGeometry;

    /// <summary>
    /// The Guid must match the native interface IID, because casting a native object to this
    /// interface calls QueryInterface with it. FDual makes the members reachable through both
    /// vtable and IDispatch, and FNonExtensible means the dispatch side has no members beyond those
    /// listed.
    /// </summary>
    [ComImport, Guid("EF9956FD-FB28-408B-9F75-9D6C14623367"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    public interface ILine_ProbedItem : IGeometricLineItem
    {
        /// <summary>
        /// The runtime maps each declaration to the next vtable slot in order, so reordering,
        /// inserting or deleting a member shifts every later slot and calls the wrong native
        /// method. The last argument is passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithPoints([MarshalAs(UnmanagedType.Struct), In] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);
        /// <summary>
        /// ProbeDiameter is out only, so nothing is sent in for it, while arrayOfPoint is a
        /// by-reference VARIANT passed both ways that comes back holding the points.
        /// </summary>
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// Callers may omit newparentgroup and measure because they carry Optional; an omitted
        /// argument travels as Type.Missing, which COM receives as a missing-parameter VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Move([In] int newPos, [MarshalAs(UnmanagedType.Struct), In, Optional] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// A get_ method that takes arguments is a parameterized property getter; C# cannot declare
        /// such properties, so it appears as a plain method that keeps the property's DispId.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)]
        int get_Index([Optional, MarshalAs(UnmanagedType.Struct), In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        void NotifyContentsChange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The native DATE result is converted by the marshaller into a DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)]
        DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x6002002f), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 is a by-reference VARIANT passed in and out, so the caller must pass a writable
        /// variable that the native side fills with the coefficients.
        /// </summary>
        [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);
        /// <summary>
        /// The result arrives as a BSTR, which the marshaller copies into a managed string before
        /// freeing the native buffer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020038)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020039)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003a)]
        bool is_transformable();
        [DispId(0x6002003b), MethodImpl(MethodImplOptions.InternalCall)]
        void transform([MarshalAs(UnmanagedType.Interface), In] ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003c)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003e), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Each property declares only a getter, and the getter repeats the property's DispId so
        /// vtable and late-bound calls reach the same native member.
        /// </summary>
        [DispId(0x60050000)]
        IParameterPoint3D ParameterCentroid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050001)]
        IParameter1 ParameterLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050002)]
        IPropertyUnitVector3D PropertyDirection { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050003)]
        IPropertyGeometricTolerance PropertyLinearity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Marshalling as Interface gives the caller a runtime-callable wrapper around the native
        /// SimpleLink object rather than a copy of its data.
        /// </summary>
        [DispId(0x60050004)]
        SimpleLink ReferencePlane { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
