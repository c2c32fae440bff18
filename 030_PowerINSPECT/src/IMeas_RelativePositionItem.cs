/*
 * Declares a COM dual interface, derived from IGeometricItem, through which managed code drives a
 * native item. Every member is an InternalCall runtime stub, so the CLR forwards each call to the
 * native object through COM and no managed body runs. Most members take the target measurement as
 * a VARIANT argument. Several return results through out or ref VARIANTs that the caller prepares,
 * passes in and then reads back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PowerINSPECT
{
	/// <summary>
	/// The Guid must equal the native interface's IID or the cast from a COM object fails. The
	/// order of the members below fixes their early-bound vtable slots, so reordering or removing
	/// one misroutes calls. The dual and dispatchable flags also allow late-bound calls by DispId.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("25BD8B06-DC32-42E9-BFF6-757CDFAC499F")]
	public interface IMeas_RelativePositionItem : IGeometricItem
	{
		/// <summary>
		/// Each object parameter marked Struct is marshaled as a VARIANT, so any COM-compatible
		/// value can be passed and only the native side checks it. The int is passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743817)]
		bool ReplayWithPoints([In][MarshalAs(UnmanagedType.Struct)] object measure, [In][MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In][MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743818)]
		bool Invalidate([In][MarshalAs(UnmanagedType.Struct)] object measure);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743820)]
		bool RefreshCNCProbePath();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743824)]
		bool ShowInProbeChangeWizardList();

		/// <summary>
		/// Both the argument and the result cross as IDispatch pointers. The caller gets an untyped
		/// object and must cast it or call it late-bound.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743829)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath([In][MarshalAs(UnmanagedType.IDispatch)] object val);

		/// <summary>
		/// ProbeDiameter is out-only and is always overwritten. arrayOfPoint is in/out: the
		/// caller's VARIANT is sent in and then replaced by whatever the native side writes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743835)]
		void GetCMMPointArray([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743841)]
		void Delete();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743842)]
		void Move([In] int newPos, [In][Optional][MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In][Optional][MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// SpecialName with a get_ prefix marks a property getter that takes an argument, which C#
		/// surfaces as a method. The optional measure can be omitted, and Type.Missing is then
		/// passed in its place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1610743843)]
		int get_Index([In][Optional][MarshalAs(UnmanagedType.Struct)] object measure);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743844)]
		void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743845)]
		void NotifyContentsChange();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743846)]
		void CopyMeasure([In][MarshalAs(UnmanagedType.Struct)] object measureSrc, [In][MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

		/// <summary>
		/// The COM DATE result is converted to a managed DateTime by the marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1610743847)]
		DateTime get_MeasureDate([In][MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// xmlStream travels by reference as a VARIANT, so the native side may replace the value
		/// the caller passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743851)]
		void XMLOutput([In][Out][MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In][MarshalAs(UnmanagedType.Struct)] object options);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743854)]
		bool UpdateProbePath([In][MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// The transform comes back as an ITransform2 interface pointer from pwiCOMGeometry. The
		/// caller receives a runtime-callable wrapper for it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743855)]
		void GetCMMtoLocalTransform([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743859)]
		void GetCMMPointDeviation([In][MarshalAs(UnmanagedType.Struct)] object a_measure, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743860)]
		void SetupNominalsFromMeasure([In][MarshalAs(UnmanagedType.Struct)] object measure);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743861)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISequenceItem Clone();

		/// <summary>
		/// The bool result is returned separately from coef3x4. The caller supplies a VARIANT that
		/// the native side may fill, and should check the bool before reading it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1610743862)]
		bool get_ActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

		/// <summary>
		/// The native BSTR result is copied into a managed string and then freed by the marshaler.
		/// </summary>
		[DispId(1610743864)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetCalculationFailDetails([In][MarshalAs(UnmanagedType.Struct)] object meas);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743865)]
		bool HasResultCalculationFailed([In][MarshalAs(UnmanagedType.Struct)] object meas);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743866)]
		bool is_transformable();

		/// <summary>
		/// This takes ITransform, whereas GetCMMtoLocalTransform yields ITransform2. Feature is
		/// passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743867)]
		void transform([In][MarshalAs(UnmanagedType.Interface)] ITransform transform, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743868)]
		void transform_by_matrix([In][MarshalAs(UnmanagedType.Struct)] object coefficients, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743870)]
		[SpecialName]
		bool get_BestFittedActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

		[DispId(1610809351)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBagOfPoints get_BagOfPoints([In][MarshalAs(UnmanagedType.Struct)] object measure);
	}
}
