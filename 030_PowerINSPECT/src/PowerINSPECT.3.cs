/*
 * Declares two COM interfaces through which .NET code calls laser-scanned feature items, one for
 * gap-flush items and one for patch items. Both are dual and ComImport, so a call goes either
 * straight through the native vtable or by IDispatch using the DispId on each member. Both list
 * the same members with the same dispatch ids and differ only in their GUIDs. Most methods take a
 * measure argument passed as a VARIANT, while a few, such as Delete, Refresh and Clone, act on the
 * item as a whole.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must equal the native interface's IID, because a cast to this type becomes a
    /// QueryInterface for it; with any other value the cast fails with InvalidCastException. The
    /// runtime builds a ComImport interface's vtable only from the members declared in the
    /// interface itself, so the declarations below follow the native slot order. Reordering, adding
    /// or dropping one would send calls to the wrong native method.
    /// </summary>
    [Guid("36156724-06F6-4FD5-A1AD-826421549678")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface IFeat_LaserScannedGapFlushItem : IGeometricLaserScannedItem
    {
        /// <summary>
        /// Object parameters marked Struct travel as VARIANTs, so the caller can pass arrays or
        /// other values boxed as object; the last argument is a plain int combining flag values.
        /// These signatures are not PreserveSig, so a failing HRESULT surfaces as a COMException
        /// and the bool is the native return value.
        /// </summary>
        [DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000A)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000C)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is out only and is filled by the native side, while arrayOfPoint is ref,
        /// so the caller passes a VARIANT in and reads the array the call leaves in it afterwards.
        /// </summary>
        [DispId(0x6002001B)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021)]
        void Delete();
        [DispId(0x60020022)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020023)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020024)]
        void Refresh();
        [DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The native DATE result is converted to DateTime by the marshaller, so no conversion is
        /// needed at the call site.
        /// </summary>
        [DispId(0x60020027)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is passed by reference, so the stream VARIANT the caller supplies goes in and
        /// whatever the native side places there comes back in the same variable.
        /// </summary>
        [DispId(0x6002002B)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002E)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// transform is an out interface pointer: the caller receives a runtime callable wrapper
        /// for an ITransform2 and holds that reference until the wrapper is collected or released
        /// with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(0x6002002F)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 goes in and out as a VARIANT; the bool result is separate from error reporting,
        /// since a failing HRESULT still arrives as an exception rather than as false.
        /// </summary>
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6002003A)]
        bool is_transformable();
        /// <summary>
        /// transform and transform_by_matrix share the lcs and create_new arguments and differ only
        /// in whether the change comes as an ITransform object or as a coefficients VARIANT.
        /// </summary>
        [DispId(0x6002003B)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003C)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The point cloud type comes from the PWIPOINTCLOUDLIBLib interop assembly, so callers of
        /// this member need that assembly referenced; a null native pointer comes back as null.
        /// </summary>
        [DispId(0x60040000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
    /// <summary>
    /// Same member set and dispatch ids as the gap-flush interface, but a different IID, so a COM
    /// object answers a cast to this type only if it implements this interface; the same slot-order
    /// rule applies to the declarations below.
    /// </summary>
    [Guid("13734B71-0961-4BF6-851F-890F35DB3ABC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface IFeat_LaserScannedPatchItem : IGeometricLaserScannedItem
    {
        [DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000A)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000C)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// As in the gap-flush interface, ProbeDiameter comes back through out while arrayOfPoint
        /// is read back from the same ref VARIANT the caller passed in.
        /// </summary>
        [DispId(0x6002001B)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021)]
        void Delete();
        [DispId(0x60020022)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020023)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020024)]
        void Refresh();
        [DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        [DispId(0x60020027)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002002B)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002E)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002002F)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6002003A)]
        bool is_transformable();
        [DispId(0x6002003B)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003C)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// As the last declared member this takes the final slot of this interface's declared part,
        /// so any member added here must follow the native order rather than simply being appended.
        /// </summary>
        [DispId(0x60040000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
