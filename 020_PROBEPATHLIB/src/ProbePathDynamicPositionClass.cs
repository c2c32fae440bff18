/*
 * Declares a COM-creatable dynamic positional item whose members are extern InternalCall stubs, so
 * every read, write and transform runs in the unmanaged object bound by the Guid. Its properties
 * appear as explicit get_ and set_ method pairs: the getters return geometry interfaces and the
 * setters accept a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PROBEPATHLIB
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("82F0D009-EEB5-11D3-A052-0060B057490A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ProbePathDynamicPositionClass : IProbePathDynamicPosition, ProbePathDynamicPosition
	{

		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformTo([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform);

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformFrom([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform);

		/// <summary>
		/// get_Position and set_Position share DispId 1610809350 and carry SpecialName, which marks
		/// them as the get and put accessors of one COM property even though C# sees two methods.
		/// AbsolutePosition, SurfacePoint, ApproachVector and OuterMaterialDirection follow the
		/// same pattern.
		/// </summary>
		[DispId(1610809350)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern pwiCOMGeometry.IPoint3D get_Position();

		/// <summary>
		/// The setter takes a VARIANT rather than IPoint3D, so the COM object checks the value's
		/// type at call time; the compiler does not.
		/// </summary>
		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Position([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		[DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern pwiCOMGeometry.IPoint3D get_AbsolutePosition();

		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_AbsolutePosition([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecordMeasuredPositionAndVector([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K, [In] double probe_diameter);

		[DispId(1610874880)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern pwiCOMGeometry.IPoint3D get_SurfacePoint();

		[DispId(1610874880)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_SurfacePoint([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		/// <summary>
		/// ApproachVector and OuterMaterialDirection return IUnitVector3D rather than IPoint3D, yet
		/// their setters still take a VARIANT.
		/// </summary>
		[DispId(1610874882)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern pwiCOMGeometry.IUnitVector3D get_ApproachVector();

		[DispId(1610874882)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ApproachVector([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		[DispId(1610874884)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern pwiCOMGeometry.IUnitVector3D get_OuterMaterialDirection();

		[DispId(1610874884)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_OuterMaterialDirection([In][MarshalAs(UnmanagedType.Struct)] object pVal);
	}
}
