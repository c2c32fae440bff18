/*
 * Declares a dual COM interface through which .NET code reaches a measure item held by a COM
 * server. No logic runs here: every call crosses into the server through the runtime's COM
 * interop. Most members take the measure to act on as a VARIANT, and several hand results back
 * through out or ref VARIANT parameters rather than return values. The GUID, the member order and
 * the dispatch IDs together fix the contract the server expects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PowerINSPECT
{
	/// <summary>
	/// The runtime gets this interface from a COM object by calling QueryInterface with this GUID.
	/// Because the interface is dual, early-bound calls use vtable slots laid out in the
	/// declaration order below, so reordering members sends calls to the wrong methods.
	/// </summary>
	[ComImport]
	[Guid("21D7C045-1391-45CA-AF31-A260DA3EDAA7")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMeas_DistanceInOut2CirclesItem : ISimpleMeasuresItem
	{
		/// <summary>
		/// Each object marked Struct travels as a VARIANT, so the signature accepts numbers, arrays
		/// or null and only the server checks them. The bool result marshals as a VARIANT_BOOL.
		/// </summary>
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ReplayWithPoints([In][MarshalAs(UnmanagedType.Struct)] object measure, [In][MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In][MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Invalidate([In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool RefreshCNCProbePath();
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ShowInProbeChangeWizardList();
		/// <summary>
		/// Both the argument and the result cross as IDispatch pointers. The argument must be a
		/// COM-callable object, and the result arrives as a runtime wrapper typed as object.
		/// </summary>
		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath([In][MarshalAs(UnmanagedType.IDispatch)] object val);
		/// <summary>
		/// ProbeDiameter is output only, while arrayOfPoint goes both ways: the caller's VARIANT is
		/// sent first and is then replaced by the server's value.
		/// </summary>
		[DispId(1610743835)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMPointArray([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [Out][MarshalAs(UnmanagedType.Struct)] [In] ref object arrayOfPoint);
		[DispId(1610743841)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
		/// <summary>
		/// If C# code leaves out the optional parameters, Type.Missing is passed, and it reaches
		/// the server as a missing-argument VARIANT rather than as null.
		/// </summary>
		[DispId(1610743842)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Move([In] int newPos, [Optional][MarshalAs(UnmanagedType.Struct)] [In] object newparentgroup, [Optional][MarshalAs(UnmanagedType.Struct)] [In] object measure);
		[DispId(1610743843)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_Index([Optional][In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(1610743844)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();
		[DispId(1610743845)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NotifyContentsChange();
		[DispId(1610743846)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyMeasure([In][MarshalAs(UnmanagedType.Struct)] object measureSrc, [In][MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
		/// <summary>
		/// The COM DATE value that comes back is converted to a DateTime.
		/// </summary>
		[DispId(1610743847)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		DateTime get_MeasureDate([In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(1610743851)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void XMLOutput([Out][MarshalAs(UnmanagedType.Struct)] [In] ref object xmlStream, [In] int flag, [In][MarshalAs(UnmanagedType.Struct)] object options);
		[DispId(1610743854)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool UpdateProbePath([In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(1610743855)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMtoLocalTransform([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
		[DispId(1610743859)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMPointDeviation([In][MarshalAs(UnmanagedType.Struct)] object a_measure, [Out][MarshalAs(UnmanagedType.Struct)] [In] ref object a_deviation_array);
		[DispId(1610743860)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetupNominalsFromMeasure([In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(1610743861)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISequenceItem Clone();
		/// <summary>
		/// The outcome comes back in two parts, the bool result and whatever the server writes into
		/// coef3x4, so a caller reads both.
		/// </summary>
		[DispId(1610743862)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_ActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [Out][MarshalAs(UnmanagedType.Struct)] [In] ref object coef3x4);
		/// <summary>
		/// The returned BSTR is copied into a managed string and freed by the marshaler.
		/// </summary>
		[DispId(1610743864)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCalculationFailDetails([In][MarshalAs(UnmanagedType.Struct)] object meas);
		[DispId(1610743865)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasResultCalculationFailed([In][MarshalAs(UnmanagedType.Struct)] object meas);
		[DispId(1610743866)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool is_transformable();
		[DispId(1610743867)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void transform([In][MarshalAs(UnmanagedType.Interface)] ITransform transform, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
		/// <summary>
		/// Unlike transform, this member takes the change as coefficients in a VARIANT rather than
		/// as an ITransform pointer. lcs and create_new are passed the same way in both members.
		/// </summary>
		[DispId(1610743868)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void transform_by_matrix([In][MarshalAs(UnmanagedType.Struct)] object coefficients, [In][MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
		[DispId(1610743870)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_BestFittedActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [Out][MarshalAs(UnmanagedType.Struct)] [In] ref object coef3x4);
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBagOfPoints get_BagOfPoints([In][MarshalAs(UnmanagedType.Struct)] object measure);
	}
}
