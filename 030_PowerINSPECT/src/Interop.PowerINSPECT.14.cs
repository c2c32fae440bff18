/*
 * Declares two COM interop interfaces that let managed code drive a host application's
 * single-point circle and slot feature objects, with no managed implementation. Each method is
 * marked InternalCall with runtime code type, so the runtime forwards each call to the wrapped COM
 * object through the declared dispatch or vtable slot. Most methods take a measure as a VARIANT
 * (object marshaled as Struct), so a caller can select which measurement's data is read, replayed
 * or changed. The slot interface repeats the circle interface's measurement and sequence methods,
 * then adds read-only properties that expose the slot's geometric parameters as further COM
 * interfaces.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// The GUID must match the native interface's IID, or the cast from a COM object to this type
    /// fails. InterfaceIsDual allows both vtable and IDispatch binding, so both the member order
    /// and the DispId values must match the type library. FNonExtensible marks the dispatch
    /// interface as closed to members added at run time. ComImport interfaces do not take vtable
    /// slots from their base interface, so the members below are laid out in this order, and
    /// reordering or removing one shifts later calls onto the wrong native method.
    /// </summary>
    [ComImport, GuidAttribute("60D326C1-010E-41DC-A343-567415D408DD"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual), TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFeat_SinglePointCircleItem : IGeometricCircleItem
    {
        /// <summary>
        /// Points, probe diameter and measure all travel as VARIANTs, so arrays or scalars can be
        /// passed without fixed managed types. The int is passed by value as flags, and the bool
        /// result is marshaled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        /// <summary>
        /// The measure is a VARIANT, so the caller can pass any value the native side accepts to
        /// pick the measurement to invalidate.
        /// </summary>
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        /// <summary>
        /// The argument and the result both cross as IDispatch pointers, so the returned object has
        /// only late-bound members until it is cast to a known interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);
        /// <summary>
        /// ProbeDiameter is out only and is filled by the native call. arrayOfPoint is in/out, so
        /// the VARIANT the caller passes is sent across and then replaced with what the native side
        /// writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001b)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// Both object parameters are optional VARIANTs, so a C# caller may pass only newPos, and
        /// the omitted arguments are sent as Type.Missing.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([In] int newPos, [MarshalAs(UnmanagedType.Struct), Optional, In] object newparentgroup, [MarshalAs(UnmanagedType.Struct), Optional, In] object measure);
        /// <summary>
        /// Declared as a method, not a property, because it takes an optional measure argument.
        /// Omitting the argument sends Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020023)]
        int get_Index([MarshalAs(UnmanagedType.Struct), Optional, In] object measure);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020025)]
        void NotifyContentsChange();
        /// <summary>
        /// Source and destination measures are both VARIANTs. bRecursive is sent as a VARIANT_BOOL
        /// under default COM marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020026)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The DateTime return uses the default COM marshaling for System.DateTime, which converts
        /// from an OLE Automation DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020027)]
        DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// xmlStream is in/out, so the caller's VARIANT is passed in and may come back replaced.
        /// flag and options are input only.
        /// </summary>
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// The transform comes back through an out interface pointer typed as ITransform2 from the
        /// geometry interop namespace. The caller receives it only if the native call succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002f)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        /// <summary>
        /// The caller's array VARIANT is marshaled in and the native result is copied back into the
        /// same reference.
        /// </summary>
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020034)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// The result is marshaled as a vtable interface pointer of type ISequenceItem, not as
        /// IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// The matrix coefficients are written into the in/out VARIANT passed by reference. The
        /// bool result is returned alongside, so a caller should check it before reading the
        /// coefficients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020036)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);
        /// <summary>
        /// The string is marshaled from a BSTR, which the marshaler frees after copying it into a
        /// managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003a)]
        bool is_transformable();
        /// <summary>
        /// Both the transform and the local coordinate system feature are passed as COM interface
        /// pointers. create_new is a bool sent as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003b)]
        void transform([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        /// <summary>
        /// Works like transform, but takes its coefficients as a VARIANT instead of a transform
        /// object.
        /// </summary>
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003e)]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);
        /// <summary>
        /// Carries a DispId in a separate numeric range from the members above, but the vtable
        /// position still follows declaration order.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct), In] object measure);
    }

    /// <summary>
    /// Follows the same dual, non-extensible attribute pattern as the circle interface, with its
    /// own IID and a different declared base interface.
    /// </summary>
    [ComImport, GuidAttribute("2A38415E-07D3-4C16-BC9E-D202440DEEFA"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual), TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFeat_SlotItem : IGeometricItem
    {
        /// <summary>
        /// The declarations from here through get_BagOfPoints share their names, signatures and
        /// DispIds with the circle interface. A change to a shared native method therefore has to
        /// be made in both interfaces.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ShowInProbeChangeWizardList();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// The separate [In] and [MarshalAs] attribute lists combine, so this signature marshals
        /// exactly like the circle interface's GetCMMPointArray.
        /// </summary>
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([In] int newPos, [MarshalAs(UnmanagedType.Struct), In, Optional] object newparentgroup, [In, MarshalAs(UnmanagedType.Struct), Optional] object measure);
        /// <summary>
        /// As in the circle interface, omitting the optional measure sends Type.Missing.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Index([MarshalAs(UnmanagedType.Struct), In, Optional] object measure);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020024)]
        void Refresh();
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyContentsChange();
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020027)]
        DateTime get_MeasureDate([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002e)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002f)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The cloned item comes back as an ISequenceItem pointer, so slot-specific members need a
        /// cast back to this interface.
        /// </summary>
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// Same in/out VARIANT contract as the circle interface: the coefficients are written into
        /// the caller's reference, and the bool result signals success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020039)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(0x6002003a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool is_transformable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003b)]
        void transform([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        /// <summary>
        /// Shares the best-fitted matrix contract of the circle interface, with the same DispId and
        /// marshaling.
        /// </summary>
        [DispId(0x6002003e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// Read-only property: the DispId sits on both the property and its getter, and each read
        /// makes a separate native call returning an interface pointer.
        /// </summary>
        [DispId(0x60040000)]
        ParameterMaterialSide ParameterMaterialSide { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The centre point is returned as an IPropertyPoint3D interface, not as coordinates.
        /// Values are read through that returned object.
        /// </summary>
        [DispId(0x60040001)]
        IPropertyPoint3D PropertyCentre { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returned as an IProperty1 interface pointer, fetched from the native object on each
        /// access.
        /// </summary>
        [DispId(0x60040002)]
        IProperty1 PropertyLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Axis direction is exposed through an IPropertyUnitVector3D interface, not as raw vector
        /// components.
        /// </summary>
        [DispId(0x60040003)]
        IPropertyUnitVector3D PropertyMajorAxis { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns an IPropertyOffset interface pointer. The property has no setter, so a change
        /// has to go through the returned object.
        /// </summary>
        [DispId(0x60040004)]
        IPropertyOffset PropertyOffset { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns an IPropertyRadialDimension interface pointer, fetched on each access.
        /// </summary>
        [DispId(0x60040005)]
        IPropertyRadialDimension PropertyRadius { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns a SimpleLink interface pointer rather than a plane object, and this is the last
        /// slot in the vtable order.
        /// </summary>
        [DispId(0x60040006)]
        SimpleLink ReferencePlane { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040006)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
