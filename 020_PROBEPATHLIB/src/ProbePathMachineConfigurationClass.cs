/*
 * Wraps a COM machine-configuration item that can take its settings from another configuration and
 * be moved through an ITransform, with the COM object doing all of the work.
 */
namespace PROBEPATHLIB
{
    using pwiCOMGeometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("BDFCEFAE-E20D-47FA-8479-2054F5B6625A"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProbePathMachineConfigurationClass : IProbePathMachineConfiguration, ProbePathMachineConfiguration, IProbePathItem
    {
        /// <summary>
        /// The argument crosses as an interface pointer, so it must be a COM-backed configuration
        /// rather than a purely managed implementation.
        /// </summary>
        [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] ProbePathMachineConfiguration machine_configuration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809349)]
        public virtual extern void TransformFrom([In, MarshalAs(UnmanagedType.Interface)] ITransform transform);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809348)]
        public virtual extern void TransformTo([In, MarshalAs(UnmanagedType.Interface)] ITransform transform);
    }
}
