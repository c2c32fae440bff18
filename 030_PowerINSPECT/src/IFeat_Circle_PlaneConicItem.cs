/*
 * Declares a COM interop interface for a circle item built on IGeometricCircleItem, and routes
 * every call through the runtime marshaler to the native implementation. Its members and DispIds
 * are the same as those of the conic torus interface, so late-bound code can use the same
 * identifiers for either one. Boxed variants carry measures, points and coefficient arrays, and
 * by-reference variants let the native side hand values back to the caller.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using pwiCOMGeometry;

namespace PowerINSPECT {
	/// <summary>
	/// The GUID identifies the native interface when the runtime casts a COM object to this type.
	/// Since the interface is dual, member order fixes the vtable slots that early-bound calls use,
	/// so members must not be moved or inserted.
	/// </summary>
	[ComImport]
	[Guid("2D0E3D62-C729-4A4B-B32A-2DE70252180C")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IFeat_Circle_PlaneConicItem : IGeometricCircleItem {
		/// <summary>
		/// The result is the native retval. A failing HRESULT is raised as an exception, not
		/// returned as false.
		/// </summary>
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6002001B)]
		void GetCMMPointArray([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object arrayOfPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020021)]
		void Delete();

		/// <summary>
		/// newPos is required and the two trailing variants are optional, so callers can pass only
		/// the position.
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

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020027)]
		DateTime get_MeasureDate([In][MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// xmlStream travels in and out as a variant by reference, so the callee may replace the
		/// caller's value before returning.
		/// </summary>
		[DispId(0x6002002B)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void XMLOutput([In][MarshalAs(UnmanagedType.Struct)][Out] ref object xmlStream, [In] int flag, [In][MarshalAs(UnmanagedType.Struct)] object options);

		[DispId(0x6002002E)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool UpdateProbePath([In][MarshalAs(UnmanagedType.Struct)] object measure);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6002002F)]
		void GetCMMtoLocalTransform([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);

		/// <summary>
		/// The deviation array is sent and returned through the same by-reference variant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020033)]
		void GetCMMPointDeviation([In][MarshalAs(UnmanagedType.Struct)] object a_measure, [In][MarshalAs(UnmanagedType.Struct)][Out] ref object a_deviation_array);

		[DispId(0x60020034)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetupNominalsFromMeasure([In][MarshalAs(UnmanagedType.Struct)] object measure);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020035)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISequenceItem Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020036)]
		[SpecialName]
		bool get_ActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][MarshalAs(UnmanagedType.Struct)][Out] ref object coef3x4);

		/// <summary>
		/// The native BSTR is converted to a managed string on return.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x60020038)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetCalculationFailDetails([In][MarshalAs(UnmanagedType.Struct)] object meas);

		[DispId(0x60020039)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasResultCalculationFailed([In][MarshalAs(UnmanagedType.Struct)] object meas);

		[DispId(0x6002003A)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool is_transformable();

		/// <summary>
		/// This method and transform_by_matrix both take the target local coordinate feature as an
		/// interface pointer and a create_new flag. They differ only in how the transformation
		/// itself is supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6002003B)]
		void transform([In][MarshalAs(UnmanagedType.Interface)] ITransform transform, [MarshalAs(UnmanagedType.Interface)][In] Feature lcs, [In] bool create_new);

		[DispId(0x6002003C)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void transform_by_matrix([In][MarshalAs(UnmanagedType.Struct)] object coefficients, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

		[DispId(0x6002003E)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_BestFittedActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][MarshalAs(UnmanagedType.Struct)][Out] ref object coef3x4);

		/// <summary>
		/// A special-name getter that presents the bag of points as a property indexed by a measure
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(0x60030007)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBagOfPoints get_BagOfPoints([In][MarshalAs(UnmanagedType.Struct)] object measure);
	}
}
