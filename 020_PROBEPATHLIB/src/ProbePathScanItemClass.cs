/*
 * Wraps a COM scan item that owns a ScanInstruction and a list of points exchanged as flat double
 * arrays. Points are appended with AddPoints, read back with GetPoints and emptied with
 * ClearPoints, and the whole item can be transformed.
 */
namespace PROBEPATHLIB
{
    using pwiCOMGeometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("AE6DCBAC-45EE-4CA1-A215-3AC8FE89E410"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProbePathScanItemClass : IProbePathScanItem, ProbePathScanItem, IProbePathItem
    {
        /// <summary>
        /// Read-only property: callers change the instruction through the returned interface, not
        /// by replacing it.
        /// </summary>
        [DispId(1610809344)]
        public virtual extern IScanInstruction ScanInstruction { [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The array is marshaled as a SAFEARRAY of VT_R8 doubles; the COM object decides how the
        /// values group into points.
        /// </summary>
        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddPoints([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] double[] data);
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearPoints();
        /// <summary>
        /// Receives a new managed array built from the SAFEARRAY that the COM object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809347)]
        public virtual extern void GetPoints([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] out double[] ppSa);
        [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TransformFrom([MarshalAs(UnmanagedType.Interface), In] ITransform transform);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809350)]
        public virtual extern void TransformTo([MarshalAs(UnmanagedType.Interface), In] ITransform transform);
    }
}
