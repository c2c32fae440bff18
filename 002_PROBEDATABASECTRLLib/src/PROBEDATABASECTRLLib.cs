/*
 * Bridges .NET code to COM event sources and COM classes described by a type library. Two
 * event-provider classes turn .NET event subscriptions into connection-point advisories. Adding a
 * handler finds the connection point on a weakly held container if none is held yet, creates a
 * sink helper that carries the handler and its Advise cookie, and records that helper. Removing a
 * handler unadvises its helper and releases the connection point once the last helper is gone. The
 * sink helper forwards each COM callback to whichever delegate it holds. The remaining classes and
 * interfaces are ComImport declarations whose extern members are forwarded to native objects by
 * GUID and dispatch ID.
 */
namespace PROBEDATABASECTRLLib
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// EventProvider for DIID__IpdcTipCalibEvents.  This class implements connection point handling logic.
	/// </summary>
	internal sealed partial class _IpdcTipCalibEvents_EventProvider : _IpdcTipCalibEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Held through a short weak reference, so the provider does not keep the COM container
		/// alive on its own.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One sink helper per successful add, in add order. It is null before Init runs, and again
		/// after the last handler is removed or teardown has run.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected. The add methods test it to decide whether Init must run first,
		/// and the finalizer tests it to decide whether anything needs unadvising.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		public _IpdcTipCalibEvents_EventProvider(Object container)
		{
			// The cast queries the container for IConnectionPointContainer and throws
			// InvalidCastException here if the object does not support it.
			this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
		}
		
		#region "IDisposable Support"
		/// <summary>
		/// Unadvises every recorded helper by its cookie, then releases the connection point. It
		/// does nothing when no handler was ever added or the last one was already removed, because
		/// the connection point is then null.
		/// </summary>
		~_IpdcTipCalibEvents_EventProvider()
		{
			// Locks on the instance like the add and remove methods, so teardown started from
			// Dispose cannot interleave with a subscription change.
			lock(this)
			{
				if (this.m_ConnectionPoint != null)
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < cnt; index++)
					{
						_IpdcTipCalibEvents_SinkHelper item = (_IpdcTipCalibEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						this.m_ConnectionPoint.Unadvise(item.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
		}
		
		/// <summary>
		/// Runs the destructor body by invoking Object.Finalize through reflection, which
		/// dispatches to the override above, then suppresses finalization so the garbage collector
		/// does not repeat the same teardown.
		/// </summary>
		public void Dispose()
		{
			// finalize the object
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			
			// Instruct the garbage collector not to finalize this object
			System.GC.SuppressFinalize(this);
		}
		#endregion
		
		#region "private methods"
		/// <summary>
		/// Initialize the connection point
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Builds the source interface ID from raw bytes and asks the container for the
			// matching connection point. Target is dereferenced directly, so the container must
			// still be reachable when the first handler is added.
			System.Guid SourceIID = new System.Guid(new byte[] {60,237,126,97,152,222,32,79,164,72,208,237,12,7,48,49});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref SourceIID, out pCP);
			this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
			// A new list is created on each Init, so helpers from an earlier, torn-down connection
			// are never reused.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion
		
		#region member methods
		/// <summary>
		/// Every call creates its own sink helper and makes its own Advise call, even when the same
		/// handler is added twice. The helper is given only this event's delegate.
		/// </summary>
		public void add_OnCalibrationComplete(_IpdcTipCalibEvents_OnCalibrationCompleteEventHandler handler)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				_IpdcTipCalibEvents_SinkHelper helper = new _IpdcTipCalibEvents_SinkHelper();
				int cookie = 0;
				// The cookie from Advise is stored on the helper because Unadvise needs it later.
				// If Advise throws, the helper is discarded and nothing is added to the list.
				this.m_ConnectionPoint.Advise(((Object)(helper)), out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCalibrationCompleteDelegate = handler;
				this.m_aEventSinkHelpers.Add(((Object)(helper)));
			}
		}
		
		/// <summary>
		/// Finds the first helper whose delegate for this event equals the handler, removes it from
		/// the list and unadvises its cookie. Removing a handler that was never added, or removing
		/// while nothing is connected, does nothing.
		/// </summary>
		public void remove_OnCalibrationComplete(_IpdcTipCalibEvents_OnCalibrationCompleteEventHandler handler)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if ((0 < cnt))
					{
						do 
						{
							_IpdcTipCalibEvents_SinkHelper item = ((_IpdcTipCalibEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
							// Helpers created for the other event have a null delegate here and
							// are skipped. Delegate Equals compares target and method, so an
							// equivalent delegate instance also matches.
							if (((item.m_OnCalibrationCompleteDelegate != null) 
										&& item.m_OnCalibrationCompleteDelegate.Equals(handler)))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(item.m_dwCookie);
								// cnt is the count taken before removal. Example: with helpers A
								// (cookie 1) and B (cookie 2), removing B sees cnt 2, so the loop
								// breaks and the connection stays. Removing A afterwards sees cnt
								// 1, so the connection point is released and the list set to null,
								// and the next add runs Init again.
								if ((cnt > 1))
								{
									break;
								}
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							index = (index + 1);
						}
						while ((index < cnt));
					}
				}
			}
		}
		
		/// <summary>
		/// Follows the same pattern as add_OnCalibrationComplete, but the new helper is given the
		/// error delegate.
		/// </summary>
		public void add_OnTipCalibError(_IpdcTipCalibEvents_OnTipCalibErrorEventHandler handler)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				_IpdcTipCalibEvents_SinkHelper helper = new _IpdcTipCalibEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((Object)(helper)), out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnTipCalibErrorDelegate = handler;
				this.m_aEventSinkHelpers.Add(((Object)(helper)));
			}
		}
		
		/// <summary>
		/// Mirrors remove_OnCalibrationComplete for the error event, including release of the
		/// connection point when the removed helper was the only one.
		/// </summary>
		public void remove_OnTipCalibError(_IpdcTipCalibEvents_OnTipCalibErrorEventHandler handler)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if ((0 < cnt))
					{
						do 
						{
							_IpdcTipCalibEvents_SinkHelper item = ((_IpdcTipCalibEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
							if (((item.m_OnTipCalibErrorDelegate != null) 
										&& item.m_OnTipCalibErrorDelegate.Equals(handler)))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(item.m_dwCookie);
								if ((cnt > 1))
								{
									break;
								}
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							index = (index + 1);
						}
						while ((index < cnt));
					}
				}
			}
		}
		#endregion
	}
	
	// This class implements interface _IProbeHeadCtrlEvents
	// and implements the delegates which are set to the OCX
	// and are invoked by the different event methods of the OCX.
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IProbeHeadCtrlEvents_SinkHelper : _IProbeHeadCtrlEvents
	{
		/// <summary>
		/// Set only by the provider's add method for the begin event. It is null on helpers created
		/// for the end event.
		/// </summary>
		public _IProbeHeadCtrlEvents_OnBeginAnglesChangeEventHandler m_OnBeginAnglesChangeDelegate;
		
		public _IProbeHeadCtrlEvents_OnEndAnglesChangeEventHandler m_OnEndAnglesChangeDelegate;
		
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this helper. The provider passes it to
		/// Unadvise on removal or teardown.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Internal, so only this assembly creates helpers. All fields start empty, and the
		/// provider fills them after Advise succeeds.
		/// </summary>
		internal _IProbeHeadCtrlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnBeginAnglesChangeDelegate = null;
			this.m_OnEndAnglesChangeDelegate = null;
		}
		
		/// <summary>
		/// Called by the COM source. bCancel is passed by reference, so a handler can set it and
		/// the value flows back to the caller. With no delegate set, the call returns with bCancel
		/// unchanged.
		/// </summary>
		public void OnBeginAnglesChange(double dAngle1, double dAngle2, ref bool bCancel)
		{
			if ((this.m_OnBeginAnglesChangeDelegate != null))
			{
				this.m_OnBeginAnglesChangeDelegate(dAngle1, dAngle2, ref bCancel);
			}
		}
		
		/// <summary>
		/// Here bCancel arrives by value, so a handler can read it but cannot change what the
		/// source sees.
		/// </summary>
		public void OnEndAnglesChange(double dAngle1, double dAngle2, bool bCancel)
		{
			if ((this.m_OnEndAnglesChangeDelegate != null))
			{
				this.m_OnEndAnglesChangeDelegate(dAngle1, dAngle2, bCancel);
			}
		}
	}
	
	/// <summary>
	/// EventProvider for DIID__IProbeHeadCtrlEvents.  This class implements connection point handling logic.
	/// </summary>
	internal sealed partial class _IProbeHeadCtrlEvents_EventProvider : _IProbeHeadCtrlEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Same fields, locking and lifecycle as the tip-calibration provider above, bound to a
		/// different source interface and to the probe-head sink helper.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		
		private ArrayList m_aEventSinkHelpers;
		
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		public _IProbeHeadCtrlEvents_EventProvider(Object container)
		{
			this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
		}
		
		#region "IDisposable Support"
		/// <summary>
		/// Casts each list entry to the probe-head sink helper, so the list must hold only helpers
		/// created by the add methods below.
		/// </summary>
		~_IProbeHeadCtrlEvents_EventProvider()
		{
			lock(this)
			{
				if (this.m_ConnectionPoint != null)
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < cnt; index++)
					{
						_IProbeHeadCtrlEvents_SinkHelper item = (_IProbeHeadCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						this.m_ConnectionPoint.Unadvise(item.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
		}
		
		public void Dispose()
		{
			// finalize the object
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			
			// Instruct the garbage collector not to finalize this object
			System.GC.SuppressFinalize(this);
		}
		#endregion
		
		#region "private methods"
		/// <summary>
		/// Initialize the connection point
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// A different source interface ID from the tip-calibration provider. The rest of the
			// connection setup is identical.
			System.Guid SourceIID = new System.Guid(new byte[] {108,185,89,232,170,44,212,17,151,133,0,16,181,10,167,213});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref SourceIID, out pCP);
			this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion
		
		#region member methods
		/// <summary>
		/// The helper gets only the begin delegate. When the source raises the end event through
		/// this helper, OnEndAnglesChange finds a null delegate and returns.
		/// </summary>
		public void add_OnBeginAnglesChange(_IProbeHeadCtrlEvents_OnBeginAnglesChangeEventHandler handler)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				_IProbeHeadCtrlEvents_SinkHelper helper = new _IProbeHeadCtrlEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((Object)(helper)), out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnBeginAnglesChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(((Object)(helper)));
			}
		}
		
		/// <summary>
		/// Each call removes at most one helper, the first whose begin delegate equals the handler,
		/// so a handler added twice needs two calls.
		/// </summary>
		public void remove_OnBeginAnglesChange(_IProbeHeadCtrlEvents_OnBeginAnglesChangeEventHandler handler)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if ((0 < cnt))
					{
						do 
						{
							_IProbeHeadCtrlEvents_SinkHelper item = ((_IProbeHeadCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
							if (((item.m_OnBeginAnglesChangeDelegate != null) 
										&& item.m_OnBeginAnglesChangeDelegate.Equals(handler)))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(item.m_dwCookie);
								// cnt still counts the helper just removed, so the connection
								// point is released only when that helper was the sole entry in
								// the list.
								if ((cnt > 1))
								{
									break;
								}
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							index = (index + 1);
						}
						while ((index < cnt));
					}
				}
			}
		}
		
		/// <summary>
		/// Same as add_OnBeginAnglesChange, but the helper carries only the end delegate, so its
		/// begin callback does nothing.
		/// </summary>
		public void add_OnEndAnglesChange(_IProbeHeadCtrlEvents_OnEndAnglesChangeEventHandler handler)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				_IProbeHeadCtrlEvents_SinkHelper helper = new _IProbeHeadCtrlEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((Object)(helper)), out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEndAnglesChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(((Object)(helper)));
			}
		}
		
		/// <summary>
		/// Skips helpers whose end delegate is null, which includes every helper added for the
		/// begin event.
		/// </summary>
		public void remove_OnEndAnglesChange(_IProbeHeadCtrlEvents_OnEndAnglesChangeEventHandler handler)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if ((0 < cnt))
					{
						do 
						{
							_IProbeHeadCtrlEvents_SinkHelper item = ((_IProbeHeadCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
							if (((item.m_OnEndAnglesChangeDelegate != null) 
										&& item.m_OnEndAnglesChangeDelegate.Equals(handler)))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(item.m_dwCookie);
								if ((cnt > 1))
								{
									break;
								}
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							index = (index + 1);
						}
						while ((index < cnt));
					}
				}
			}
		}
		#endregion
	}
	
	/// <summary>
	/// COM class wrapper. The Guid is the class ID used when an instance is created with new, and
	/// each extern method has no managed body, so calls go straight to the native object.
	/// </summary>
	[ComImport, Guid("0C244634-BFE4-4FE2-9119-8808FA293808"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class CalibrationSphereTabClass : ICalibrationSphereTab, CalibrationSphereTab
	{
		
		/// <summary>
		/// Its DispId values match those on ICalibrationSphereTab, so late-bound calls through
		/// either type reach the same members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern void SetUnitSettings([In()] int decimal_digits, [In()] int angle_digits, [In()] int neutral_digits, [In()] PWI_Units type);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern void RequestUIUpdate();
	}
	
	/// <summary>
	/// Calibration entry points that return the native bool result. Most of them take the parent
	/// window handle as a 32-bit int, while the FromNominals methods take no window handle.
	/// </summary>
	[ComImport, Guid("84BC8EDF-EE78-46B2-AFFE-9F1B9EF929B9"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class CalibratorClass : PROBEDATABASELib.IpdcCalibrator, Calibrator
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern bool CalibrateDatumSphere([In()] int a_parent_hwnd, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.DatumSphere a_ds);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern bool CalibrateHead([In()] int a_parent_hwnd, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.IProbeHead a_ph, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.IProbeHead a_additional_probe_head);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern bool CalibrateManualProbeHead([In()] int a_parent_hwnd, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.IProbeHead a_ph, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.IProbeHead a_additional_probe_head);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern bool CalibrateSensor([In()] int a_parent_hwnd, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.IProbeSensor a_sensor);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern bool CalibrateTip([In()] int a_parent_hwnd, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.probeTip a_tip);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern bool CalibrateTipsOfSensor([In()] int a_parent_hwnd, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.IProbeSensor a_sensor, [In()] bool a_calibrate_all_tips);
		
		/// <summary>
		/// a_pi_doc is marshaled as IDispatch, so any automation object can be passed here, unlike
		/// the typed interface parameters of the other methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern bool CalibrateAssemblyOnCarriageSimple([In()] int a_parent_hwnd, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.Carriage a_carriage, [In(), MarshalAs(UnmanagedType.IDispatch)] object a_pi_doc);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern bool CalibrateProbeHeadFromNominals([In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.IProbeHead a_ph);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		public virtual extern bool CalibrateProbeSensorFromNominals([In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.IProbeSensor a_sensor);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		public virtual extern bool CalibrateProbeTipFromNominals([In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.probeTip a_tip);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern bool SetupHeadMountingDirection([In()] int a_parent_hwnd, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.IProbeHead a_probe_head);
	}
	
	/// <summary>
	/// Dialog wrapper with a single Show member, forwarded to the native object like the classes
	/// above.
	/// </summary>
	[ComImport, Guid("93F1A083-7197-42C1-9F49-4628D5A34046"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class ChangeProbeItemDlgClass : PROBEDATABASELib.IChangeProbeItemDlg, ChangeProbeItemDlg
	{
		
		/// <summary>
		/// a_vcard is an in/out BSTR: the caller's string is passed in, and the native method may
		/// replace it before returning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern void Show([In(), MarshalAs(UnmanagedType.Interface)] CMMProtocolLib.ISimpleProbeDatabase a_database, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string a_vcard);
	}
	
	/// <summary>
	/// For early-bound calls on a dual interface, declaration order maps to vtable slots, so
	/// reordering or inserting members changes which native method runs. DispId is used for
	/// late-bound dispatch.
	/// </summary>
	[ComImport, Guid("CEFD60B7-89FE-4164-BE99-7BAC3DB9465A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICalibrationSphereTab
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		void SetUnitSettings([In()] int decimal_digits, [In()] int angle_digits, [In()] int neutral_digits, [In()] PWI_Units type);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		void RequestUIUpdate();
	}
	
	/// <summary>
	/// BeginEditTool, CommitEditTool and CancelEditTool are separate calls, and nothing here
	/// enforces an order between them.
	/// </summary>
	[ComImport, Guid("A3DBF8C8-111A-4B29-8610-A9C88D92F9EC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMachineCtrl
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		void PrepareToClose();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void SetUnitSettings([In()] int decimal_digits, [In()] int angle_digits, [In()] int neutral_digits, [In()] PWI_Units type);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		void BeginEditTool([In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.ProbeTool a_tool);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		void CommitEditTool();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		void CancelEditTool();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		void RequestUIUpdate();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		void RequestDataUpdateFromUI();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		void ExpandAnglesGroup();
	}
	
	/// <summary>
	/// Show takes the database object as a typed interface, so the caller must pass a COM object
	/// that implements it.
	/// </summary>
	[ComImport, Guid("D86B6196-AEFD-4BFE-B3BE-E29408BC4952"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IPDBViewer
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		void Show([In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.ProbeDatabase a_database);
	}
	
	[ComImport, Guid("5305A350-7ADA-4FC4-9982-F7614C53EA41"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IProbeChangeWizard
	{
		
		/// <summary>
		/// The window handle is passed as a 32-bit int, matching the other methods that take an
		/// HWND in this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		void Show([In()] int HWND, [In(), MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IPIDocument a_doc, [In()] bool dual_column, [In()] bool is_omv);
		
		/// <summary>
		/// The VARIANT result arrives as an object whose runtime type depends on what the native
		/// method stores in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ReplaceProbe([In(), MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IPIDocument a_doc, [In(), MarshalAs(UnmanagedType.BStr)] string a_current_smart_name, [In(), MarshalAs(UnmanagedType.BStr)] string a_substitute_smart_name);
	}
	
	/// <summary>
	/// FNonExtensible marks the dispatch interface as closed, so only the listed members can be
	/// called by name at run time.
	/// </summary>
	[ComImport, Guid("0512AD53-BD79-4F4F-8D3D-22C4B7492616"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IProbeDBManualSyncDlg
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		void Show([In()] int a_hwnd_parent, [In(), MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IPIDocument a_pi_document, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.Carriage a_carriage_online, [In(), MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.Carriage a_carriage_offline);
	}
	
	/// <summary>
	/// DeleteSelectedItem takes no argument and acts on whatever the native tree currently has
	/// selected.
	/// </summary>
	[ComImport, Guid("3B04E6B7-2B18-4270-8AC9-7056BEB1C329"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IProbeDatabaseTree
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		void DeleteSelectedItem();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		void SetUnitSettings([In()] int decimal_digits, [In()] int angle_digits, [In()] int neutral_digits, [In()] PWI_Units type);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		void RequestUIUpdate();
	}
}
