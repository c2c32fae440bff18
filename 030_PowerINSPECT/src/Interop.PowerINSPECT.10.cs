/*
 * Declares two COM interfaces so that managed code can call native objects through
 * runtime-callable wrappers. A wrapper is matched to an interface by its Guid when it is cast, and
 * calls then go through the vtable. Both interfaces declare the same members with the same
 * DispIds, and differ only in their Guid and in the base interface they extend. Most members take
 * a VARIANT measure argument that selects which measurement the call acts on. Results come back as
 * return values, or through ref and out VARIANTs that the native side fills.
 */
using System.Runtime.InteropServices;
using System;

namespace PowerINSPECT
{
    /// <summary>
    /// The interface is dual and ComImport, so the wrapper calls each member by its vtable slot, in
    /// declaration order after the IDispatch methods. Reordering, inserting or removing a member
    /// shifts every later slot, and calls would then reach the wrong native method.
    /// </summary>
    [Guid("266570BB-1556-4243-9CEB-C82DB6C89513")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface IFeat_CircleThroughNPointsItem : IGeometricCircleItem
    {
        /// <summary>
        /// Each object parameter marked Struct is sent as a VARIANT, so it can carry a boxed
        /// number, a string, an array or a COM object. The bool result is read from a VARIANT_BOOL,
        /// the default for bool in COM interfaces.
        /// </summary>
        [DispId(0x60020009)]
        bool ReplayWithPoints([MarshalAs(UnmanagedType.Struct)][In] object measure, [MarshalAs(UnmanagedType.Struct)][In] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct)][In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000A)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x6002000C)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        /// <summary>
        /// Marked IDispatch in both directions, so the argument is sent as a dispatch pointer and
        /// the result comes back wrapped as a plain object that late-bound callers can use.
        /// </summary>
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch)][In] object val);
        /// <summary>
        /// ProbeDiameter is out-only, so the caller's value is not sent and is always replaced.
        /// arrayOfPoint is ref, so the VARIANT passed in reaches the callee and is overwritten by
        /// whatever it returns.
        /// </summary>
        [DispId(0x6002001B)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct)][In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object arrayOfPoint);
        [DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// newparentgroup and measure are marked Optional, so C# callers may leave them out and a
        /// missing-argument VARIANT is sent in their place.
        /// </summary>
        [DispId(0x60020022)]
        void Move([In] int newPos, [Optional][MarshalAs(UnmanagedType.Struct)][In] object newparentgroup, [Optional][MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x60020023)]
        int get_Index([Optional][MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x60020024)]
        void Refresh();
        [DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct)][In] object measureSrc, [MarshalAs(UnmanagedType.Struct)][In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The native date value is converted to a DateTime by the marshaler on return.
        /// </summary>
        [DispId(0x60020027)]
        DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x6002002B)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct)][In][Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct)][In] object options);
        [DispId(0x6002002E)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct)][In] object measure);
        /// <summary>
        /// The transform comes back through an out interface pointer, and the marshaler creates the
        /// wrapper the caller receives.
        /// </summary>
        [DispId(0x6002002F)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct)][In] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct)][In] object a_measure, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object a_deviation_array);
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 is in/out, so the caller's VARIANT is sent and then replaced by the callee's.
        /// The bool result comes back separately from that array.
        /// </summary>
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct)][In] object meas, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object coef3x4);
        /// <summary>
        /// The BStr result is copied into a managed string by the marshaler.
        /// </summary>
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct)][In] object meas);
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct)][In] object meas);
        [DispId(0x6002003A)]
        bool is_transformable();
        /// <summary>
        /// transform takes an interface pointer, while transform_by_matrix below takes its
        /// coefficients inside a VARIANT. Both take the same lcs feature and create_new flag.
        /// </summary>
        [DispId(0x6002003B)]
        void transform([MarshalAs(UnmanagedType.Interface)][In] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface)][In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003C)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct)][In] object coefficients, [MarshalAs(UnmanagedType.Interface)][In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct)][In] object meas, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object coef3x4);
        /// <summary>
        /// This DispId has a different high part from the other members. Late-bound callers reach
        /// members only by their DispId, so these numbers must match the native type library.
        /// </summary>
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct)][In] object measure);
    }

    /// <summary>
    /// Its members and DispIds repeat those of the interface above one for one. A cast to this type
    /// succeeds only if the native object answers QueryInterface for this Guid; otherwise it throws
    /// InvalidCastException.
    /// </summary>
    [Guid("85CBA654-B9E3-474B-BBC6-1A5797348FC4")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface IFeat_Circle_ConeConicItem : IGeometricItem
    {
        /// <summary>
        /// As above, VARIANT arguments can carry any boxed value, and the bool result is marshaled
        /// from VARIANT_BOOL.
        /// </summary>
        [DispId(0x60020009)]
        bool ReplayWithPoints([MarshalAs(UnmanagedType.Struct)][In] object measure, [MarshalAs(UnmanagedType.Struct)][In] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct)][In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000A)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x6002000C)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch)][In] object val);
        /// <summary>
        /// ProbeDiameter is always replaced, and arrayOfPoint travels both ways, in the same way as
        /// in the interface above.
        /// </summary>
        [DispId(0x6002001B)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct)][In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object arrayOfPoint);
        [DispId(0x60020021)]
        void Delete();
        [DispId(0x60020022)]
        void Move([In] int newPos, [Optional][MarshalAs(UnmanagedType.Struct)][In] object newparentgroup, [Optional][MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x60020023)]
        int get_Index([Optional][MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x60020024)]
        void Refresh();
        [DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct)][In] object measureSrc, [MarshalAs(UnmanagedType.Struct)][In] object measureDst, [In] bool bRecursive);
        [DispId(0x60020027)]
        DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x6002002B)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct)][In][Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct)][In] object options);
        [DispId(0x6002002E)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x6002002F)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct)][In] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct)][In] object a_measure, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object a_deviation_array);
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct)][In] object measure);
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// The 3x4 coefficient VARIANT is sent in and replaced on return. The bool result comes
        /// back separately from it.
        /// </summary>
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct)][In] object meas, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object coef3x4);
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct)][In] object meas);
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct)][In] object meas);
        [DispId(0x6002003A)]
        bool is_transformable();
        [DispId(0x6002003B)]
        void transform([MarshalAs(UnmanagedType.Interface)][In] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface)][In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003C)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct)][In] object coefficients, [MarshalAs(UnmanagedType.Interface)][In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct)][In] object meas, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object coef3x4);
        /// <summary>
        /// Dispatch here uses this exact DispId, as in the interface above. The returned interface
        /// pointer is wrapped by the marshaler.
        /// </summary>
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct)][In] object measure);
    }
}
