/*
 * Describes a COM interface that extends ISequenceItem with replay, probe path, result, transform
 * and measure-copy calls. Many methods take a measure VARIANT. Several return data by filling a
 * VARIANT passed by reference rather than through the return value. Results come back as
 * EdgePointResult and EdgePointResultStack COM objects, and geometry crosses as pwiCOMGeometry
 * transforms. Calls dispatch by the declared DispId and vtable order, so the members must not be
 * reordered.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PowerINSPECT
{
	[ComImport, Guid("1609CFD3-4A50-11D2-8410-C0FD0D000000"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IEdgePointItem : ISequenceItem
	{
		/// <summary>
		/// measure, ProbeDiameter and CMMPoints cross as by-value VARIANTs, and the flags travel as
		/// a plain int.
		/// </summary>
		[DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall)]
		bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

		[DispId(1610743818), MethodImpl(MethodImplOptions.InternalCall)]
		bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);

		[DispId(1610743820), MethodImpl(MethodImplOptions.InternalCall)]
		bool RefreshCNCProbePath();

		[DispId(1610743824), MethodImpl(MethodImplOptions.InternalCall)]
		bool ShowInProbeChangeWizardList();

		[DispId(1610743829), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);

		/// <summary>
		/// ProbeDiameter is out only, so any value the caller holds is not sent. arrayOfPoint is In
		/// and Out and may come back replaced with the filled array.
		/// </summary>
		[DispId(1610743835), MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct), Out] ref object arrayOfPoint);

		[DispId(1610743841), MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		/// <summary>
		/// The two Optional VARIANTs may be left out in C#. The compiler then passes Type.Missing,
		/// which the marshaler sends as a missing-argument VARIANT.
		/// </summary>
		[DispId(1610743842), MethodImpl(MethodImplOptions.InternalCall)]
		void Move([In] int newPos, [In, MarshalAs(UnmanagedType.Struct), Optional] object newparentgroup, [In, MarshalAs(UnmanagedType.Struct), Optional] object measure);

		/// <summary>
		/// Getters that take arguments cannot be C# properties, so this one is a plain method, and
		/// its measure argument is optional as in Move.
		/// </summary>
		[DispId(1610743843), MethodImpl(MethodImplOptions.InternalCall)]
		int get_Index([In, MarshalAs(UnmanagedType.Struct), Optional] object measure);

		[DispId(1610743844), MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();

		[DispId(1610743845), MethodImpl(MethodImplOptions.InternalCall)]
		void NotifyContentsChange();

		[DispId(1610743846), MethodImpl(MethodImplOptions.InternalCall)]
		void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

		/// <summary>
		/// The COM date value is marshaled to DateTime by the default interop rules.
		/// </summary>
		[DispId(1610743847), MethodImpl(MethodImplOptions.InternalCall)]
		DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// xmlStream is both sent and received, so the call may replace the caller's value; flag
		/// and options pass through unchanged.
		/// </summary>
		[DispId(1610743851), MethodImpl(MethodImplOptions.InternalCall)]
		void XMLOutput([In, MarshalAs(UnmanagedType.Struct), Out] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);

		[DispId(1610743854), MethodImpl(MethodImplOptions.InternalCall)]
		bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// Hands the transform back through an out interface pointer instead of the return value.
		/// </summary>
		[DispId(1610743855), MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

		[DispId(1610743859), MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, MarshalAs(UnmanagedType.Struct), Out] ref object a_deviation_array);

		[DispId(1610743860), MethodImpl(MethodImplOptions.InternalCall)]
		void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);

		[DispId(1610743861), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		ISequenceItem Clone();

		/// <summary>
		/// Returns a bool and writes coefficients into coef3x4, an in/out VARIANT the COM object
		/// may replace. The best-fitted variant further down has the same shape.
		/// </summary>
		[DispId(1610743862), MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);

		/// <summary>
		/// The BSTR result is marshaled to a .NET string.
		/// </summary>
		[DispId(1610743864), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);

		[DispId(1610743865), MethodImpl(MethodImplOptions.InternalCall)]
		bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);

		[DispId(1610743866), MethodImpl(MethodImplOptions.InternalCall)]
		bool is_transformable();

		/// <summary>
		/// This call and transform_by_matrix take the transform either as an ITransform object or
		/// as a coefficients VARIANT, and both pass lcs and create_new in the same way.
		/// </summary>
		[DispId(1610743867), MethodImpl(MethodImplOptions.InternalCall)]
		void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

		[DispId(1610743868), MethodImpl(MethodImplOptions.InternalCall)]
		void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

		[DispId(1610743870), MethodImpl(MethodImplOptions.InternalCall)]
		bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);

		/// <summary>
		/// This call and ResultStack return COM coclass types marshaled as interface pointers, and
		/// each takes the measure VARIANT.
		/// </summary>
		[DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		EdgePointResult MeasuredPoint([In, MarshalAs(UnmanagedType.Struct)] object measure);

		[DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		EdgePointResultStack ResultStack([In, MarshalAs(UnmanagedType.Struct)] object measure);
	}
}
