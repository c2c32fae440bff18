/*
 * Declares a dual COM interface for a measure item whose member list and dispatch IDs match
 * IMeas_DistanceInOut2CirclesItem but whose GUID is its own, so QueryInterface tells the two apart
 * by GUID alone. Calls go straight to the server through COM interop. Arguments mostly travel as
 * VARIANTs, and results often come back through out or ref parameters. The member order sets the
 * vtable layout and each DispId sets the late-bound identity, so both must match the server's type
 * library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PowerINSPECT
{
	/// <summary>
	/// The order of attributes on this type and its members has no meaning. Only the GUID, the
	/// flags, the member order and the dispatch IDs matter to the runtime.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	[Guid("16BDCAC7-2A6B-46AC-ABC6-83A2FF65EC9E")]
	public interface IMeas_MinMaxThickness2CirclesItem : ISimpleMeasuresItem
	{
		/// <summary>
		/// The int parameter is passed by value as a plain 32-bit integer, so any combination of
		/// flags is formed by the caller before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		bool ReplayWithPoints([In][MarshalAs(UnmanagedType.Struct)] object measure, [In][MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In][MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		bool Invalidate([In][MarshalAs(UnmanagedType.Struct)] object measure);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		bool RefreshCNCProbePath();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		bool ShowInProbeChangeWizardList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath([In][MarshalAs(UnmanagedType.IDispatch)] object val);

		/// <summary>
		/// No value is sent for the out parameter ProbeDiameter. arrayOfPoint is sent and then
		/// overwritten, so afterwards the caller's variable holds the server's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743835)]
		void GetCMMPointArray([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In][MarshalAs(UnmanagedType.Struct)][Out] ref object arrayOfPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743841)]
		void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743842)]
		void Move([In] int newPos, [Optional][In][MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional][In][MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// SpecialName and the get_ prefix give this method the shape of a property getter that
		/// takes an argument. The measure may be omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743843)]
		[SpecialName]
		int get_Index([Optional][In][MarshalAs(UnmanagedType.Struct)] object measure);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743844)]
		void Refresh();

		[DispId(1610743845)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NotifyContentsChange();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743846)]
		void CopyMeasure([In][MarshalAs(UnmanagedType.Struct)] object measureSrc, [In][MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743847)]
		[SpecialName]
		DateTime get_MeasureDate([In][MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// xmlStream is both sent and received, so after the call the variable holds the VARIANT
		/// the server handed back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743851)]
		void XMLOutput([Out][MarshalAs(UnmanagedType.Struct)] [In] ref object xmlStream, [In] int flag, [In][MarshalAs(UnmanagedType.Struct)] object options);

		[DispId(1610743854)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool UpdateProbePath([In][MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// The transform comes back as an interface pointer wrapped by the runtime. A null pointer
		/// gives a null reference.
		/// </summary>
		[DispId(1610743855)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMtoLocalTransform([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);

		/// <summary>
		/// a_deviation_array follows the same in/out VARIANT pattern as arrayOfPoint.
		/// </summary>
		[DispId(1610743859)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMPointDeviation([In][MarshalAs(UnmanagedType.Struct)] object a_measure, [Out][MarshalAs(UnmanagedType.Struct)][In] ref object a_deviation_array);

		[DispId(1610743860)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetupNominalsFromMeasure([In][MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// The result is typed as ISequenceItem rather than this interface, so getting the specific
		/// interface needs a cast, which the runtime performs as QueryInterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743861)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISequenceItem Clone();

		[DispId(1610743862)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [Out][MarshalAs(UnmanagedType.Struct)][In] ref object coef3x4);

		[DispId(1610743864)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCalculationFailDetails([In][MarshalAs(UnmanagedType.Struct)] object meas);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743865)]
		bool HasResultCalculationFailed([In][MarshalAs(UnmanagedType.Struct)] object meas);

		[DispId(1610743866)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool is_transformable();

		/// <summary>
		/// create_new marshals as a VARIANT_BOOL. ITransform and Feature go as interface pointers,
		/// so a managed object passed here must be COM-visible or already a COM wrapper.
		/// </summary>
		[DispId(1610743867)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void transform([In][MarshalAs(UnmanagedType.Interface)] ITransform transform, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743868)]
		void transform_by_matrix([In][MarshalAs(UnmanagedType.Struct)] object coefficients, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743870)]
		bool get_BestFittedActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [Out][In][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

		/// <summary>
		/// Returns an IBagOfPoints interface pointer for the given measure directly, with no
		/// VARIANT wrapping of the result.
		/// </summary>
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		IBagOfPoints get_BagOfPoints([In][MarshalAs(UnmanagedType.Struct)] object measure);
	}
}
