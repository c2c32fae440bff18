/*
 * Declares the COM interop surface for a probe-tip calibration control and its probe selector bar.
 * The two dispatch event interfaces each have matching delegates, so managed handlers can receive
 * their callbacks. The pdcTipCalibClass coclass forwards calibration calls to the COM runtime and
 * raises those events through _IpdcTipCalibEvents. The enums carry display, calibration-status and
 * sorting choices across the interop boundary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CMMProtocolLib;
using PROBEDATABASELib;
using PWIMATHBOXLib;

namespace PROBEDATABASECTRLLib
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("3c02ee80-a2dd-41f3-9df3-cdf157f83625")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IProbeSelectorBarEvents
	{
		/// <summary>
		/// PreserveSig keeps the raw dispatch signature, so a failing HRESULT from this callback is
		/// not turned into a managed exception.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		void OnChanged();
	}
	[ComVisible(false)]
	public delegate void _IProbeSelectorBarEvents_OnChangedEventHandler();
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("617eed3c-de98-4f20-a448-d0ed0c073031")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IpdcTipCalibEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCalibrationComplete([In] pdc_TIP_CALIBRATION_STATUS a_complete_status);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnTipCalibError([MarshalAs(UnmanagedType.BStr)][In] string a_error_msg);
	}
	[ComVisible(false)]
	public delegate void _IpdcTipCalibEvents_OnCalibrationCompleteEventHandler([In] pdc_TIP_CALIBRATION_STATUS a_complete_status);
	[ComVisible(false)]
	public delegate void _IpdcTipCalibEvents_OnTipCalibErrorEventHandler([MarshalAs(UnmanagedType.BStr)][In] string a_error_msg);
	/// <summary>
	/// The ComSourceInterfaces entry ties _IpdcTipCalibEvents to this class, which lets handlers
	/// using the two delegates above subscribe to its events.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("56ee6106-8bc0-4e7e-a357-d281d6d9c07d")]
	[ComSourceInterfaces("PROBEDATABASECTRLLib._IpdcTipCalibEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class pdcTipCalibClass : IpdcTipCalib, pdcTipCalib, _IpdcTipCalibEvents_Event
	{
		/// <summary>
		/// The extern methods have no managed body; each call is dispatched to the COM object by
		/// its DispId.
		/// </summary>
		[DispId(0x60020002)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Calibrate([MarshalAs(UnmanagedType.Interface)][In] probeTip a_tip, [In] bool a_check_calib, [MarshalAs(UnmanagedType.Interface)][In] EntityFromPoints a_entity);

		[DispId(0x60020003)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool CalibrateWithController([MarshalAs(UnmanagedType.Interface)][In] CMMCNCController a_controller, [MarshalAs(UnmanagedType.Interface)][In] probeTip a_tip, [In] bool a_check_calib, [MarshalAs(UnmanagedType.Interface)][In] EntityFromPoints a_ent);

		[DispId(0x60020005)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void StopCalibration();
	}
	public enum pdc_DISPLAY_TIP_OPTION
	{
		pdc_DISPLAY_TIPS_ALWAYS,
		pdc_DISPLAY_TIPS_NEVER,
		pdc_DISPLAY_TIPS_AUTOMATIC
	}

	public enum pdc_TIP_CALIBRATION_STATUS
	{
		TIP_CALIBRATION_OK,
		TIP_CALIBRATION_CANCELED,
		TIP_CALIBRATION_ERROR
	}

	/// <summary>
	/// Values combine hex-digit flags: 0x1 is CALIB, 0x10 is A and 0x100 is ASC. A flag's absence
	/// means B, NOT_CALIB or DESC, so 0x111 is 0x100|0x10|0x1, which gives A_CALIB_ASC.
	/// </summary>
	public enum pdc_TIP_SORTING_OPTIONS
	{
		/// <summary>
		/// Sets a 1 in every hex digit, so it matches none of the three-flag combinations below.
		/// </summary>
		pdc_TIP_SORT_RESET = 0x11111111,
		pdc_TIP_SORT_CALIB = 1,
		pdc_TIP_SORT_A = 0x10,
		pdc_TIP_SORT_ASC = 0x100,
		pdc_TIP_SORT_A_CALIB_ASC = 0x111,
		pdc_TIP_SORT_A_CALIB_DESC = 0x11,
		pdc_TIP_SORT_B_CALIB_ASC = 0x101,
		/// <summary>
		/// Shares value 1 with pdc_TIP_SORT_CALIB, so turning that value back into a name can give
		/// either one. 0x10 and 0x100 likewise each have two names.
		/// </summary>
		pdc_TIP_SORT_B_CALIB_DESC = 1,
		pdc_TIP_SORT_A_NOT_CALIB_ASC = 0x110,
		pdc_TIP_SORT_A_NOT_CALIB_DESC = 0x10,
		pdc_TIP_SORT_B_NOT_CALIB_ASC = 0x100,
		pdc_TIP_SORT_B_NOT_CALIB_DESC = 0
	}
}
