/*
 * Declares managed views of COM types so .NET code can drive a pecking engine, read and set a 3D
 * vector, and receive the engine's events. No logic runs in managed code: each call crosses into
 * the COM object, either through the vtable or through IDispatch by its DispId. PeckerClass is the
 * creatable object, _IPeckerEvents is the dispatch interface it fires events on, and the four
 * delegates mirror those event signatures for managed handlers. The enums carry the integer codes
 * that travel across the boundary, such as the status argument of the events.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Security;
using PECKER3APPLib;
namespace PECKER3Lib
{
	/// <summary>
	/// Binds by Guid to an existing dual interface, so members are reachable both by vtable slot
	/// and by DispId. Slot order follows declaration order, so reordering members here misroutes
	/// vtable calls even when every DispId is kept.
	/// </summary>
	[ComImport]
	[DefaultMember("Value")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("d3f1e20b-e3b1-11d3-a051-0060b057490a")]
	public interface IVector3D
	{
		/// <summary>
		/// A, B and C have no setter in this view; SetApparentAngles takes parameters with the same
		/// three names.
		/// </summary>
		[DispId(1610743808)] double A { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743808)] get; }
		[DispId(1610743809)] double B { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743809)] get; }
		[DispId(1610743810)] double C { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743810)] get; }
		[DispId(1610743811)] double I { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743811)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743811)][param: In] set; }
		[DispId(1610743812)] double J { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743812)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743812)][param: In] set; }
		[DispId(1610743813)] double K { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743813)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743813)][param: In] set; }
		/// <summary>
		/// DispIds must match the type library exactly, gaps included, such as the one between
		/// Azimuth and Elevation.
		/// </summary>
		[DispId(1610743814)] double Azimuth { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743814)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743814)][param: In] set; }
		[DispId(1610743816)] double Elevation { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743816)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743816)][param: In] set; }
		
		/// <summary>
		/// Sets all three components in one call instead of three separate property puts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743818)]
		void SetCoordinates([In] double I, [In] double J, [In] double K);
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743819)]
		void SetAzimuthElevation([In] double Azimuth, [In] double Elevation);
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743820)]
		void SetApparentAngles([In] double A, [In] double B, [In] double C);
		/// <summary>
		/// The transform is marshaled as a COM interface pointer, so any argument must be a
		/// COM-visible object implementing ITransform.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743821)]
		void TransformTo([In, MarshalAs(UnmanagedType.Interface)] ITransform transform);
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743822)]
		void TransformFrom([In, MarshalAs(UnmanagedType.Interface)] ITransform transform);
		[DispId(1610743823)] double Magnitude { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743823)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743823)][param: In] set; }
		/// <summary>
		/// Write-only default member: DispId 0 together with DefaultMember("Value") lets late-bound
		/// callers assign the object itself. The value is marshaled as a VARIANT, so it must be
		/// convertible to one.
		/// </summary>
		[DispId(0)]
		object Value { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)][param: In, MarshalAs(UnmanagedType.Struct)] set; }
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743829)]
		void SetSphericalCoordinates([In] double Azimuth, [In] double Elevation, [In] double Magnitude);
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743830)]
		void SetPolarCoordinates([In] double Angle, [In] double Radius, [In] double Height);
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743831)]
		void Unify();
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743832)]
		void Scale([In] double factor);
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743833)]
		void GetCoordinates(out double pI, out double pJ, out double pK);
		/// <summary>
		/// Each ref argument is sent in as a VARIANT and replaced by the value the COM side writes
		/// back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743834)]
		void GetCoordinatesV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pZ);
	}
	[ComImport]
	[Guid("EE7FB665-AE48-11D4-A070-00A02477302C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("PECKER3Lib._IPeckerEvents\0\0")]
	public partial class PeckerClass : IPecker, Pecker, _IPeckerEvents_Event
	{
		/// <summary>
		/// extern with InternalCall leaves these methods without a managed body; the runtime
		/// forwards each call to the COM object. Events are raised through the source interface
		/// named in ComSourceInterfaces, whose string ends with the double null separator that
		/// attribute expects.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlayOne();
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlayAll();
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop();
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Pause();
	}
	/// <summary>
	/// A pure dispatch interface: events arrive as IDispatch invocations with DispIds 1 to 4.
	/// Arguments are matched by position, so parameter order and types must stay as declared.
	/// </summary>
	[ComImport]
	[Guid("EE7FB666-AE48-11D4-A070-00A02477302C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IPeckerEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPeckStatusChanged(tagPECKER_STATUS peck_status);
		/// <summary>
		/// Carries a status, an int code and nine doubles in a fixed order; swapping any two
		/// parameters silently swaps their values for every handler.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPeckerStatusChanged(tagPECKER_STATUS peck_status, int code, double X_CUR, double Y_CUR, double Z_CUR, double X_CONT, double Y_CONT, double Z_CONT, double I_CONT, double J_CONT, double K_CONT);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPeckPoint(double X, double Y, double Z, double I, double J, double K);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPeckProgressChanged(int percent);
	}
	/// <summary>
	/// Zero means success, 1 to 25 name specific failures and -1 is the catch-all. The values are
	/// fixed by the COM side, so adding or renumbering members breaks comparisons with returned
	/// codes.
	/// </summary>
	public enum PECKER_ERROR
	{
		pe_OK = 0,
		pe_ERR_CANNOT_LOCK_CMMPROTOCOL = 1,
		pe_ERR_CNC_OPERATION_FAILED = 2,
		pe_ERR_CNC_ACTION_DENIED = 3,
		pe_ERR_CNC_ACTION_ERROR = 4,
		pe_ERR_PROTOCOL_NOT_CONNECTED = 5,
		pe_ERR_CMM_NOT_HOMED = 6,
		pe_ERR_NO_VALID_PROBE = 7,
		pe_ERR_PROBE_NOT_CALIBRATED = 8,
		pe_ERR_COLLISION_DURING_BACKOFF = 9,
		pe_ERR_ATTEMPT_TO_MOVE_OUTSIDEBOUNDARY = 10,
		pe_ERR_STRATEGY_FAILED_TO_INITIALIZE = 11,
		pe_ERR_INTERNAL_STRATEGY_ERROR = 12,
		pe_ERR_UNEXPECTED_STATEGY_RETURN_CODE = 13,
		pe_ERR_MOVE_CANCELED = 14,
		pe_ERR_NOCARRIAGEMINPT = 15,
		pe_ERR_NOCARRIAGEMAXPT = 16,
		pe_ERR_UNKNOWN_PROBELENGTH = 17,
		pe_ERR_UNKNOWN_SHANKDIAMETER = 18,
		pe_ERR_INTERNAL_PECKER_ERROR = 19,
		pe_ERR_CANNOT_GET_PROBEDATABASE = 20,
		pe_ERR_CANNOT_GET_CNC_CONTROLLING_OBJECT = 21,
		pe_ERR_CANNOT_GET_STRATEGY_OBJECT = 22,
		pe_ERR_CANNOT_SET_CNC_PARAMETERS = 23,
		pe_ERR_CANNOT_GET_CMM_TYPE = 24,
		pe_ERR_CMM_IS_NOT_CNC = 25,
		pe_ERR_UNKNOWN = -1,
	}
	/// <summary>
	/// Hidden from COM; each delegate has the same parameter list as the _IPeckerEvents method of
	/// the same name, which is what lets a managed handler receive that event.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void _IPeckerEvents_OnPeckPointEventHandler(double X, double Y, double Z, double I, double J, double K);
	[ComVisibleAttribute(false)]
	public delegate void _IPeckerEvents_OnPeckProgressChangedEventHandler(int percent);
	[ComVisibleAttribute(false)]
	public delegate void _IPeckerEvents_OnPeckStatusChangedEventHandler(tagPECKER_STATUS peck_status);
	[ComVisibleAttribute(false)]
	public delegate void _IPeckerEvents_OnPeckerStatusChangedEventHandler(tagPECKER_STATUS peck_status, int code, double X_CUR, double Y_CUR, double Z_CUR, double X_CONT, double Y_CONT, double Z_CONT, double I_CONT, double J_CONT, double K_CONT);
	/// <summary>
	/// Zero is the unknown result rather than success.
	/// </summary>
	public enum tagALGORITHM_ERROR_CODE
	{
		UNKNOWN_MOVE_RESULT_CODE = 0,
		RAPID_UP_MOVE_COLLISION = 1,
		RAPID_SAFEZ_MOVE_COLLISION = 2,
		RAPID_START_MOVE_COLLISION = 3,
		FIRST_POINT_NOT_FOUND = 4,
		WAY_OUT_NOT_FOUND = 5,
		RAPID_RETURN_COLLISION = 6,
		NEXT_POINT_NOT_FOUND = 7,
		RAPID_BACKOF_COLLISION = 8,
		UP_MOVE_COLLISION = 9,
		REMEASURE_NO_CONTACT = 10,
		NEXT_PLANE_NOT_REACHED = 11,
		ILLEGAL_TOUCH_FAULT = 12,
		MACHINE_ZONE_VIOLATION = 13,
	}
	public enum tagALGORITHM_STATUS
	{
		SEQ_OK = 0,
		SEQ_ERROR = 1,
		SEQ_FINISH = 2,
	}
	public enum tagALGORITHM_STATUS_EX
	{
		SUB_SEQ_STARTED = 0,
		SUB_SEQ_OK = 1,
		SUB_SEQ_FINISHED = 2,
	}
	/// <summary>
	/// NO_MOVE sits at -1, outside the 0 to 5 range of actual move kinds.
	/// </summary>
	public enum tagINSTRUCTION_TYPE
	{
		NO_MOVE = -1,
		MEASURE_TO = 0,
		BACKOFF_TO = 1,
		SAFE_MOVE_TO = 2,
		RAPID_MOVE_TO = 3,
		MACHINE_ORIENTATION_MOVE_TO = 4,
		SCAN_MOVE_TO = 5,
	}
	/// <summary>
	/// Values run from 0 to 6 and from -1 down to -9 with -4 absent, so a -4 from the COM side
	/// casts to an unnamed value and Enum.IsDefined reports false.
	/// </summary>
	public enum tagMOVE_RESULT
	{
		pwiCOLLISION_DETECTED = 0,
		pwiCONTACT_POINT = 1,
		pwiNO_CONTACT = 2,
		pwiMOVE_OK = 3,
		pwiINVALID_MOVE = 4,
		pwiINTERMEDIATE_POSITION = 5,
		pwiILLEGAL_TOUCH = 6,
		pwiMOVE_EXTREMITY_POINT = -1,
		pwiINTERNAL_INTERMEDIATE_POS = -2,
		pwiPOSITION_AFTER_BACKUP = -3,
		pwiMOVE_OUTSIDE_BOUNDARY = -5,
		pwiMOVE_CMM_HOMED = -6,
		pwiMOVE_SKIMMED_POINT = -7,
		pwiNO_MOVE_ENTITY_BREAK = -8,
		pwiNO_MOVE_ENTITY_LINK = -9,
	}
	/// <summary>
	/// Passed as the first argument of OnPeckStatusChanged and OnPeckerStatusChanged.
	/// </summary>
	public enum tagPECKER_STATUS
	{
		peck_DONE = 0,
		peck_STARTED = 1,
		peck_ERROR = 2,
		peck_STEP_CALCULATED = 3,
		peck_STEP_EXECUTED = 4,
		peck_STEP_FINISHED = 5,
		peck_STEP_CALCULATION_STARTED = 6,
		peck_SEQ_STARTED = 7,
		peck_SEQ_FINISHED = 8,
		peck_SUSPENDED = 9,
	}
	/// <summary>
	/// -1 marks an undefined strategy; 0 to 4 are the defined line types.
	/// </summary>
	public enum tagPECKSTRATEGYLINE_TYPE
	{
		STRATEGY_UNDEFINED = -1,
		STRATEGYLINE_SIMPLE_LINE = 0,
		STRATEGYLINE_PROFILE = 1,
		STRATEGYLINE_PARALINES = 2,
		STRATEGYLINE_STARBURST = 3,
		STRATEGY_PROFILE_PARALLEL = 4,
	}
}
