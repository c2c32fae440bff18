/*
 * Declares a COM dual interface whose calls all forward to the native measurement object. Its
 * members return nothing, so native failures can surface only as HRESULT exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
	/// <summary>
	/// The IID must match the native interface, and the member order fixes the vtable slots.
	/// </summary>
	[ComImport]
	[Guid("1609CF6C-4A50-11D2-8410-C0FD0D000000")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IMeasure
	{
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Invalidate();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743816)]
		void Delete();

		/// <summary>
		/// The source is marshaled as an interface pointer to another measure object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743819)]
		void ImportMeasuredData([In][MarshalAs(UnmanagedType.Interface)] measure source_meas);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743822)]
		void UnsetActiveAlignment();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743823)]
		void SetLastCalculatedAlignmentActive();

		/// <summary>
		/// The doubles are passed by value, unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743828)]
		void ApplyShrinkFactor([In] double factor);

		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ApplyTemperatureCompensation([In] double Temperature, [In] double coeff);

		[DispId(1610743830)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CopyReportVariables([In][MarshalAs(UnmanagedType.Interface)] measure from_measure);
	}
}
