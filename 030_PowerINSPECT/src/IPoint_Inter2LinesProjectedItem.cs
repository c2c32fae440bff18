/*
 * Declares a COM interop interface for a point item whose methods are all implemented by an
 * unmanaged object, with calls forwarded through the runtime-callable wrapper. Most methods take a
 * measure argument as a VARIANT, and several return results through ref or out VARIANT parameters
 * that the callee fills. Early-bound calls find each method by its position in this declaration.
 * Late-bound IDispatch callers find it by its DispId instead, so both the order and the DispId
 * values must match the unmanaged type.
 */
namespace PowerINSPECT
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using pwiCOMGeometry;

    /// <summary>
    /// The Guid must match the IID the unmanaged object accepts in QueryInterface, or casting a
    /// wrapper to this type throws InvalidCastException. With no InterfaceType attribute the
    /// runtime treats the interface as dual, so the slots declared here follow the seven IUnknown
    /// and IDispatch slots.
    /// </summary>
    [ComImport, Guid("47604131-2CE6-4C1A-880B-A592AF439A83"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPoint_Inter2LinesProjectedItem : IGeometricPointItem
    {
        /// <summary>
        /// There is no PreserveSig, so a failing HRESULT is thrown as a COMException and the bool
        /// comes from the retval slot as a VARIANT_BOOL. The flags int is passed on as a raw 32-bit
        /// value without any check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000A)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000C), MethodImpl(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is out-only, so any value the caller held is discarded. arrayOfPoint is in
        /// and out: the callee receives the caller's VARIANT, may replace it, and the result must
        /// be read back from that variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001B)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// An omitted optional argument is sent as Type.Missing, which marshals as VT_ERROR with
        /// DISP_E_PARAMNOTFOUND, while an explicit null marshals as VT_EMPTY, so omitting an
        /// argument and passing null are different calls.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The get_ prefix with SpecialName marks a property getter that takes a parameter; C#
        /// cannot express it as a property, so it is called as an ordinary method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020023)]
        int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The unmanaged DATE carries no time zone, so the returned DateTime has Kind Unspecified.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002B)]
        void XMLOutput([Out, In, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002E), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002F)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The result is typed as ISequenceItem, so getting back to this interface needs a cast,
        /// which performs a QueryInterface that can fail at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The BSTR result is copied into a managed string and freed by the marshaller, so the
        /// caller owns no unmanaged memory.
        /// </summary>
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6002003A), MethodImpl(MethodImplOptions.InternalCall)]
        bool is_transformable();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003B)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003C)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003E), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Inserting a member anywhere above this one would shift every later vtable slot and break
        /// early-bound calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
