/*
 * Declares the event interface that a CMM protocol object calls on its listeners, dispatched by
 * DispId through IDispatch, so each DispId must match the source. The events cover connection,
 * homing, CNC status and completion, measured points, calibration, virtual commands, probe and
 * database changes, errors and scale factors. Several pass a bool by reference so the listener can
 * answer back. The delegates after the interface give managed handler signatures for some of these
 * events and are hidden from COM.
 */
using System;
using System.Runtime.InteropServices;

namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for _ICMMProtocolEvents.
	/// </summary>
	/// 
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("573363C7-ABE2-11D4-97C4-0010B50AA7D5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport()]
	public interface _ICMMProtocolEvents
	{
		[PreserveSig]
		[DispId(1)]
		void OnConnectionChanged([In, MarshalAs(UnmanagedType.VariantBool)]bool bConnected);
		
		/// <summary>
		/// Carries a point as X, Y, Z with I, J, K; ContactPointCalibration uses the same
		/// six-double shape.
		/// </summary>
		[PreserveSig]
		[DispId(2)]
		void ContactPoint(double X, double Y, double Z, 
			double I, double J, double K);
		
		[PreserveSig]
		[DispId(3)]
		void IntermediatePoint(double X, double Y, double Z);
		
		[PreserveSig]
		[DispId(4)]
		void OnCNCStatusChanged(_CNCSTATUS status);
		
		[PreserveSig]
		[DispId(5)]
		void OnCompletion(CNCCOMPLETION err);
		
		[PreserveSig]
		[DispId(6)]
		void OnCMMParameterChanged([In, MarshalAs(UnmanagedType.Interface)]CMMPARAMETERLib.ICMMParameter pParameter);
		
		[PreserveSig]
		[DispId(7)]
		void OnCMMHomed([In,MarshalAs(UnmanagedType.VariantBool)]bool bHomed);
		
		[PreserveSig]
		[DispId(8)]
		void OnCalibrationModeChanged([In,MarshalAs(UnmanagedType.VariantBool)]bool bCalibrationMode);
		
		[PreserveSig]
		[DispId(9)]
		void ContactPointCalibration(double X, double Y, double Z, 
			double I, double J, double K);

		[PreserveSig]
		[DispId(10)]
		void VirtualCommand(VirtualCommand Command);

		[PreserveSig]
		[DispId(11)]
		void EnableModeless([In,MarshalAs(UnmanagedType.VariantBool)]bool Enable);

		[PreserveSig]
		[DispId(12)]
		void TransactionChanged([In, MarshalAs(UnmanagedType.VariantBool)]bool InTransaction);

		[PreserveSig]
		[DispId(13)]
		void RemoteMouseChanged([In, MarshalAs(UnmanagedType.VariantBool)]bool RemoteMouse);

		/// <summary>
		/// Accepted is passed by reference as a VARIANT_BOOL, so a handler can write its answer
		/// back to the sender; RequestStartTransaction and RequestStopTransaction work the same
		/// way.
		/// </summary>
		[PreserveSig]
		[DispId(14)]
		void RequestDisconnect([In, Out,MarshalAs(UnmanagedType.VariantBool)]ref bool Accepted);

		[PreserveSig]
		[DispId(15)]
		void CNCControllingLockChanged([In,MarshalAs(UnmanagedType.VariantBool)]bool Locked);

		/// <summary>
		/// Both probe tips arrive as IDispatch objects, the previous one first and the new one
		/// second.
		/// </summary>
		[PreserveSig]
		[DispId(16)]
		void ProbeTipChanged([In, MarshalAs(UnmanagedType.IDispatch)]object pOld, [In, MarshalAs(UnmanagedType.IDispatch)]object pNew);

		[PreserveSig]
		[DispId(17)]
		void ProbeDatabaseChanged();

		[PreserveSig]
		[DispId(18)]
		void VirtualCommandCalibration(CMMProtocolLib.VirtualCommand Command);
		
		[PreserveSig]
		[DispId(19)]
		void PreTouchIJKModeChanged(bool Enabled);

		[PreserveSig]
		[DispId(20)]
		void OnReadyForCommand();
		
		[PreserveSig]
		[DispId(21)]
		void OnRefMarks([In, MarshalAs(UnmanagedType.IDispatch)]object pRefMarks);

		/// <summary>
		/// Reports an error with a severity, a title and a description as BSTRs, and an integer
		/// code.
		/// </summary>
		[PreserveSig]
		[DispId(22)]
		void OnProtocolError(SEVERITY SEVERITY,  [In, MarshalAs(UnmanagedType.BStr)]string title, [In, MarshalAs(UnmanagedType.BStr)]string description, int code);

		[DispId(23)]
		void RequestStartTransaction([In, Out,MarshalAs(UnmanagedType.VariantBool)]ref bool Accepted);

		[DispId(24)]
		void RequestStopTransaction([In, Out,MarshalAs(UnmanagedType.VariantBool)]ref bool Accepted);

		[DispId(25)]
		void MeasuredDataScaleChanged([In]double scale_factor);

		[PreserveSig]
		[DispId(26)]
		void ProbeDatabaseInstalled([In, MarshalAs(UnmanagedType.IDispatch)]object probe_db);

		/// <summary>
		/// Gives the scale as a numerator and a denominator, rather than the single factor used by
		/// MeasuredDataScaleChanged.
		/// </summary>
		[DispId(27)]
		void MeasuredDataScaleFactorsChanged([In]double scale_factor_num, [In]double scale_factor_den);

		[DispId(28)]
		void CanEnableChanged(ref bool can_enable);

	}


    /// <summary>
    /// ComVisible(false) keeps this delegate and the ones below it hidden from COM; each one
    /// mirrors the parameter list of the event it is named after.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnCMMHomedEventHandler(bool bHomed);

    [ComVisible(false)]
    public delegate void _ICMMProtocolEvents_CNCControllingLockChangedEventHandler([In, MarshalAs(UnmanagedType.VariantBool)]bool Locked);

    [ComVisible(false)]
    public delegate void _ICMMProtocolEvents_ContactPointCalibrationEventHandler(double X, double Y, double Z, double I, double J, double K);

    [ComVisible(false)]
    public delegate void _ICMMProtocolEvents_ContactPointEventHandler(double X, double Y, double Z, double I, double J, double K);

    [ComVisible(false)]
    public delegate void _ICMMProtocolEvents_EnableModelessEventHandler([In, MarshalAs(UnmanagedType.VariantBool)]bool Enable);

    [ComVisible(false)]
    public delegate void _ICMMProtocolEvents_IntermediatePointEventHandler(double X, double Y, double Z);

    [ComVisible(false)]
    public delegate void _ICMMProtocolEvents_MeasuredDataScaleChangedEventHandler([In]double scale_factor);

    [ComVisible(false)]
    public delegate void _ICMMProtocolEvents_MeasuredDataScaleFactorsChangedEventHandler([In]double scale_factor_num, [In]double scale_factor_den);

    /// <summary>
    /// Keeps the ref parameter, so a handler can assign can_enable through the reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMMProtocolEvents_CanEnableChangedEventHandler(ref bool can_enable);

}
