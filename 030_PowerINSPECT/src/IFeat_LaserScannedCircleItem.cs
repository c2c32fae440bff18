/*
 * Declares the managed view of a dual COM interface, identified by its GUID and extending
 * IGeometricLaserScannedItem. Apart from its last member, it repeats the DispIds and signatures
 * that IFeat_IntersecCircleLineItem declares, so code written against one of these members works
 * the same way on the other. Every call is routed by the runtime to the COM object, by vtable slot
 * or by DispId, and a failing HRESULT becomes a COMException. Data travels in and out as VARIANTs,
 * interface pointers and BSTR strings.
 */
namespace PowerINSPECT
{
    using PWIPOINTCLOUDLIBLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The flags mark the interface as dual, with a dispatch member set that does not grow at run
    /// time. Declaration order sets the vtable slots, so adding or reordering members here breaks
    /// early-bound calls.
    /// </summary>
    [ComImport, Guid("939DCE53-3769-4476-A6B4-82C2D1C9B7C0"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFeat_LaserScannedCircleItem : IGeometricLaserScannedItem
    {
        /// <summary>
        /// Each object argument marked Struct is passed as a VARIANT. The bool result is the retval
        /// that interop lifts out of the HRESULT signature.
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
        /// ProbeDiameter is filled by the callee only. arrayOfPoint goes in and comes back, so
        /// callers must read its value after the call returns.
        /// </summary>
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// newparentgroup and measure are Optional, so C# callers may omit them. They are then sent
        /// as a missing-parameter VARIANT via Type.Missing.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// This method keeps the get_ prefix because its accessor takes an argument, which a plain
        /// C# property cannot accept.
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
        /// The DateTime is converted from an OLE Automation DATE on return.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// transform is an out interface pointer. Its managed wrapper holds a COM reference until
        /// it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(0x6002002f), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        /// <summary>
        /// The callee writes into the caller's a_deviation_array VARIANT, so the value to use is
        /// the one present after the call.
        /// </summary>
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// The callee writes into coef3x4 through the ref VARIANT, separately from the bool it
        /// returns.
        /// </summary>
        [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The text comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6002003a), MethodImpl(MethodImplOptions.InternalCall)]
        bool is_transformable();
        [DispId(0x6002003b), MethodImpl(MethodImplOptions.InternalCall)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        /// <summary>
        /// This member takes the same lcs and create_new arguments as transform, but receives its
        /// coefficients as a VARIANT instead of an ITransform.
        /// </summary>
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003e), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// This is the one member not found in IFeat_IntersecCircleLineItem. It returns the
        /// PointCloud type from the PWIPOINTCLOUDLIBLib library imported above, marshaled as an
        /// interface pointer.
        /// </summary>
        [DispId(0x60040000), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
