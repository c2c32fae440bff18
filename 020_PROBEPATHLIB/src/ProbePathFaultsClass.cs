/*
 * Declares a COM-creatable fault list whose members run in the unmanaged object. A fault is added
 * either at one point or over a start-to-end range, and each fault carries a ProbePathFaultType
 * and a probe path item index. Faults can be removed one at a time by index or all at once with
 * Clear.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PROBEPATHLIB
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3BAA8FE2-18B9-4A7A-9A5F-535B006888C9")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ProbePathFaultsClass : IProbePathFaults, ProbePathFaults
	{
        /// <summary>
        /// Both range points are passed as IPoint3D interface pointers, and probe_path_item_index
        /// has no default, so it must always be supplied.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRangeFault([In] ProbePathFaultType fault_type, [In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D range_start_point, [In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D range_end_point, [In] int probe_path_item_index);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPointFault([In] ProbePathFaultType fault_type, [In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D point, [In] int probe_path_item_index);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem([In] int Index);
	}
}
