/*
 * Declares a COM interop view of a geometric sequence item, so managed code can call the native
 * object directly; each member is forwarded by the runtime's COM marshaler and runs no managed
 * code. Variant parameters carry measure selectors, point arrays, options and matrices as boxed
 * objects. Several of them are passed by reference so the native side can write results back into
 * the caller's variable. Failed HRESULTs are raised as exceptions, so each declared return value
 * is the native retval output rather than a status code.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using pwiCOMGeometry;

namespace PowerINSPECT {
	/// <summary>
	/// The GUID must match the native interface identifier. Because the interface is dual,
	/// early-bound calls use vtable slots in declaration order after the IDispatch methods, so
	/// reordering or inserting members shifts every later slot. Late-bound callers rely on the
	/// DispId values instead, which must match the type library.
	/// </summary>
	[ComImport]
	[Guid("86F47B51-0B97-4ED1-B0F6-E8FD68B8F73D")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IFeat_Circle_ConicTorusItem : IGeometricItem {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020009)]
		bool ReplayWithPoints([In][MarshalAs(UnmanagedType.Struct)] object measure, [In][MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In][MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6002000A)]
		bool Invalidate([In][MarshalAs(UnmanagedType.Struct)] object measure);

		[DispId(0x6002000C)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool RefreshCNCProbePath();

		[DispId(0x60020010)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ShowInProbeChangeWizardList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(0x60020015)]
		object CopyAndAttachProbePath([In][MarshalAs(UnmanagedType.IDispatch)] object val);

		/// <summary>
		/// ProbeDiameter is written only by the callee. arrayOfPoint is a variant passed in both
		/// directions, so a caller can pass an existing variant and read the replacement after the
		/// call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6002001B)]
		void GetCMMPointArray([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object arrayOfPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020021)]
		void Delete();

		/// <summary>
		/// Only the position is required; newparentgroup and measure are marked optional, so
		/// callers may leave them out.
		/// </summary>
		[DispId(0x60020022)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Move([In] int newPos, [In][MarshalAs(UnmanagedType.Struct)][Optional] object newparentgroup, [In][MarshalAs(UnmanagedType.Struct)][Optional] object measure);

		[DispId(0x60020023)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_Index([In][MarshalAs(UnmanagedType.Struct)][Optional] object measure);

		[DispId(0x60020024)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020025)]
		void NotifyContentsChange();

		[DispId(0x60020026)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyMeasure([In][MarshalAs(UnmanagedType.Struct)] object measureSrc, [In][MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

		/// <summary>
		/// The marshaler converts the native date value to a DateTime on return.
		/// </summary>
		[SpecialName]
		[DispId(0x60020027)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		DateTime get_MeasureDate([In][MarshalAs(UnmanagedType.Struct)] object measure);

		[DispId(0x6002002B)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void XMLOutput([In][MarshalAs(UnmanagedType.Struct)][Out] ref object xmlStream, [In] int flag, [In][MarshalAs(UnmanagedType.Struct)] object options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6002002E)]
		bool UpdateProbePath([In][MarshalAs(UnmanagedType.Struct)] object measure);

		[DispId(0x6002002F)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMtoLocalTransform([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);

		[DispId(0x60020033)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMPointDeviation([In][MarshalAs(UnmanagedType.Struct)] object a_measure, [In][MarshalAs(UnmanagedType.Struct)][Out] ref object a_deviation_array);

		[DispId(0x60020034)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetupNominalsFromMeasure([In][MarshalAs(UnmanagedType.Struct)] object measure);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020035)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		ISequenceItem Clone();

		/// <summary>
		/// The bool is the native return value. The coefficient variant travels in and out by
		/// reference, so whatever it holds after the call comes from the callee.
		/// </summary>
		[DispId(0x60020036)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_ActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][MarshalAs(UnmanagedType.Struct)][Out] ref object coef3x4);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x60020038)]
		string GetCalculationFailDetails([In][MarshalAs(UnmanagedType.Struct)] object meas);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020039)]
		bool HasResultCalculationFailed([In][MarshalAs(UnmanagedType.Struct)] object meas);

		[DispId(0x6002003A)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool is_transformable();

		/// <summary>
		/// This method takes the transformation as an interface pointer, while transform_by_matrix
		/// takes it as a coefficient variant. Both take the same local coordinate feature and
		/// create_new switch.
		/// </summary>
		[DispId(0x6002003B)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void transform([In][MarshalAs(UnmanagedType.Interface)] ITransform transform, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

		[DispId(0x6002003C)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void transform_by_matrix([In][MarshalAs(UnmanagedType.Struct)] object coefficients, [MarshalAs(UnmanagedType.Interface)][In] Feature lcs, [In] bool create_new);

		[DispId(0x6002003E)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_BestFittedActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][MarshalAs(UnmanagedType.Struct)][Out] ref object coef3x4);

		/// <summary>
		/// It is marked as a special-name getter, so COM-aware tools present it as a property that
		/// takes a measure argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60030007)]
		[SpecialName]
		IBagOfPoints get_BagOfPoints([In][MarshalAs(UnmanagedType.Struct)] object measure);
	}
}
