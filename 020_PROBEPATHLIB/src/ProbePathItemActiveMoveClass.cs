/*
 * Exposes a COM probe-path item to .NET code. The item holds two 3D positions read as IPoint3D and
 * two vectors read as IUnitVector3D, can be moved through an ITransform, and can record a measured
 * point. Every member is extern and forwards to the COM object that the class Guid names, so the
 * managed class keeps no fields and does no arithmetic. Each get_ and set_ pair shares one DispId
 * because both halves address the same COM property. Calls made through IProbePathPositionalItem
 * reach that same object through the explicit implementations at the end.
 */
namespace PROBEPATHLIB
{
    using pwiCOMGeometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("82F0D003-EEB5-11D3-A052-0060B057490A")]
    public class ProbePathItemActiveMoveClass : IProbePathItemActiveMove, ProbePathItemActiveMove, IProbePathPositionalItem, IProbePathItem
    {
        /// <summary>
        /// Sends the point (X, Y, Z), the vector (I, J, K) and probe_diameter to the COM object as
        /// seven plain doubles; what is stored or derived from them is decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809356)]
        public virtual extern void RecordMeasuredPositionAndVector([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K, [In] double probe_diameter);
        /// <summary>
        /// Returns a COM interface reference supplied by the COM object; it shares DispId
        /// 1610874880 with set_ApproachVector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610874880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUnitVector3D get_ApproachVector();
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint3D get_AbsolutePosition();
        /// <summary>
        /// Position and AbsolutePosition are separate COM properties with distinct DispIds,
        /// matching those in ProbePathPositionalItemClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint3D get_Position();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610874882)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUnitVector3D get_OuterMaterialDirection();
        /// <summary>
        /// Setters take object marshaled as a VARIANT, so the type check happens on the COM side; a
        /// failing HRESULT it returns is thrown as an exception here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610874880)]
        public virtual extern void set_ApproachVector([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_AbsolutePosition([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(1610874882), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_OuterMaterialDirection([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809350)]
        public virtual extern void set_Position([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Both transform calls pass the ITransform as an interface pointer, so it must be a
        /// COM-backed object; the COM side performs the transformation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809345)]
        public virtual extern void TransformFrom([In, MarshalAs(UnmanagedType.Interface)] ITransform transform);
        /// <summary>
        /// Explicit implementation so that a caller holding only IProbePathPositionalItem still
        /// reaches the COM method, through that interface's own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IProbePathPositionalItem.TransformFrom([MarshalAs(UnmanagedType.Interface), In] ITransform transform);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809344)]
        public virtual extern void TransformTo([In, MarshalAs(UnmanagedType.Interface)] ITransform transform);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IProbePathPositionalItem.TransformTo([MarshalAs(UnmanagedType.Interface), In] ITransform transform);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IProbePathPositionalItem.RecordMeasuredPositionAndVector([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K, [In] double probe_diameter);
    }
}
