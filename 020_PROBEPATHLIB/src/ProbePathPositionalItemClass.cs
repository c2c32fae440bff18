/*
 * Wraps the basic COM positional probe-path item. It exposes a relative and an absolute IPoint3D,
 * transforms to and from an ITransform, and records measured points. Its members use the same
 * DispIds as the matching members of ProbePathItemActiveMoveClass, so late-bound callers reach
 * either class's properties by the same ids.
 */
namespace PROBEPATHLIB
{
    using pwiCOMGeometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("82F0D001-EEB5-11D3-A052-0060B057490A"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProbePathPositionalItemClass : IProbePathPositionalItem, ProbePathPositionalItem, IProbePathItem
    {
        /// <summary>
        /// All seven values go to the COM object unchanged; the meaning of I, J, K and
        /// probe_diameter is defined there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809356)]
        public virtual extern void RecordMeasuredPositionAndVector([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K, [In] double probe_diameter);
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint3D get_AbsolutePosition();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint3D get_Position();
        /// <summary>
        /// Takes a VARIANT-marshaled object, so values are type-checked only by the COM object; it
        /// shares DispId 1610809352 with get_AbsolutePosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809352)]
        public virtual extern void set_AbsolutePosition([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Position([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// The ITransform must be a COM object because it is marshaled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809345)]
        public virtual extern void TransformFrom([MarshalAs(UnmanagedType.Interface), In] ITransform transform);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809344)]
        public virtual extern void TransformTo([MarshalAs(UnmanagedType.Interface), In] ITransform transform);
    }
}
