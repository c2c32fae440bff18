/*
 * Wraps COM measurement components for .NET in two ways: event providers that connect delegates to
 * COM connection points, and imported coclass types whose extern methods the runtime forwards to
 * the underlying COM object. An event provider holds its connection-point container only weakly.
 * It finds the connection point on the first handler add. Each added handler gets its own sink
 * helper, advised separately and remembered by its cookie. Removing the last remaining helper, or
 * finalizing or disposing the provider, unadvises and releases the connection point so a later add
 * starts over.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CMMProtocolLib
{
	internal sealed partial class _IMeasureSinkEvents_EventProvider : _IMeasureSinkEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, so the provider does not keep the COM container alive; Init reads Target, so the
		/// first add must happen while the container is still reachable.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One helper per added handler, in add order; null before the first add and again after
		/// the connection point is released.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; every add checks this to decide whether Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only while m_ConnectionPoint is null, so replacing the helper list here never drops
		/// a live advisement.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// If the container has been collected, Target is null and the FindConnectionPoint call
			// below throws NullReferenceException.
			Guid guid = new Guid(new byte[] { 0x89, 0xb0, 0x46, 0x15, 0xbc, 0xf9, 0x2c, 0x46, 0xa5, 0x96, 0xf8, 0x62, 0xfc, 0x50, 0xe9, 0xf7 });
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises a new helper, so adding the same delegate twice creates two
		/// advisements with distinct cookies.
		/// </summary>
		public void add_OnPoint(_IMeasureSinkEvents_OnPointEventHandler handler)
		{
			// Locks on the provider itself so adds, removes and the finalizer never interleave on
			// the list and connection point.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IMeasureSinkEvents_SinkHelper helper = new _IMeasureSinkEvents_SinkHelper();
				int cookie = 0;
				// Advise returns the cookie that Unadvise needs; it is stored on the helper before
				// the helper joins the list.
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Only this event's delegate field is set; the helper's other delegate fields stay
				// null, which the remove methods rely on when matching.
				helper.m_OnPointDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes only the first helper whose OnPoint delegate equals handler; helpers for other
		/// events have a null OnPoint field and are skipped, and an unknown handler changes
		/// nothing.
		/// </summary>
		public void remove_OnPoint(_IMeasureSinkEvents_OnPointEventHandler handler)
		{
			lock(this)
			{
				// Null when nothing was added or everything was released, so a remove before any
				// add does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					// Captured before RemoveAt, so count <= 1 below means the removed helper was
					// the only one: with one helper the connection point is released, with three
					// it stays.
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_IMeasureSinkEvents_SinkHelper helper = (_IMeasureSinkEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Delegate.Equals compares target and method, so a new delegate
							// instance built from the same method and target still matches.
							if ((helper.m_OnPointDelegate != null) && (helper.m_OnPointDelegate.Equals(handler) != false))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									// Releasing and nulling both fields returns the provider to
									// its unconnected state, so the next add calls Init again.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								// Stops after the first match, so each call removes at most one
								// registration.
								break;
							}
							index = index + 1;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same as add_OnPoint but stores the handler in the helper's OnScanLine field.
		/// </summary>
		public void add_OnScanLine(_IMeasureSinkEvents_OnScanLineEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IMeasureSinkEvents_SinkHelper helper = new _IMeasureSinkEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnScanLineDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same scan as remove_OnPoint, matching on the helper's OnScanLine delegate.
		/// </summary>
		public void remove_OnScanLine(_IMeasureSinkEvents_OnScanLineEventHandler handler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_IMeasureSinkEvents_SinkHelper helper = (_IMeasureSinkEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if ((helper.m_OnScanLineDelegate != null) && (helper.m_OnScanLineDelegate.Equals(handler) != false))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							index = index + 1;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same as add_OnPoint but stores the handler in the helper's OnProbeDiameter field.
		/// </summary>
		public void add_OnProbeDiameter(_IMeasureSinkEvents_OnProbeDiameterEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IMeasureSinkEvents_SinkHelper helper = new _IMeasureSinkEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnProbeDiameterDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same scan as remove_OnPoint, matching on the helper's OnProbeDiameter delegate.
		/// </summary>
		public void remove_OnProbeDiameter(_IMeasureSinkEvents_OnProbeDiameterEventHandler handler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_IMeasureSinkEvents_SinkHelper helper = (_IMeasureSinkEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if ((helper.m_OnProbeDiameterDelegate != null) && (helper.m_OnProbeDiameterDelegate.Equals(handler) != false))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							index = index + 1;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only records the container; the cast makes an object lacking IConnectionPointContainer
		/// fail here with InvalidCastException, and no COM call happens until the first add.
		/// </summary>
		public _IMeasureSinkEvents_EventProvider(object container): base()
		{
			this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
		}

		/// <summary>
		/// Unadvises every remaining cookie, then releases the connection point; does nothing if
		/// the provider never connected or was already released.
		/// </summary>
		~_IMeasureSinkEvents_EventProvider()
		{
			lock(this)
			{
				if (this.m_ConnectionPoint != null)
				{
					// The list is non-null here because Init sets it together with
					// m_ConnectionPoint, and every release clears both.
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_IMeasureSinkEvents_SinkHelper helper = (_IMeasureSinkEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
		}

		/// <summary>
		/// Runs the finalizer body by invoking object.Finalize through reflection, which dispatches
		/// virtually to this type's finalizer. SuppressFinalize then stops the GC from running it
		/// again. A second Dispose finds m_ConnectionPoint null and does nothing.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Sink object handed to Advise for the source-events interface; FHidden hides it in the type
	/// library, and ClassInterfaceType.None exposes only its implemented interfaces.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _IMeasureSourceEvents_SinkHelper : _IMeasureSourceEvents
	{
		/// <summary>
		/// Public so the provider can store the cookie returned by Advise for a later Unadvise.
		/// </summary>
		public int m_dwCookie;

		internal _IMeasureSourceEvents_SinkHelper(): base()
		{
			this.m_dwCookie = 0;
		}
	}

	internal sealed partial class _IMeasureSourceEvents_EventProvider : _IMeasureSourceEvents_Event, IDisposable
	{
		/// <summary>
		/// Same roles as the matching fields of _IMeasureSinkEvents_EventProvider.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lazy lookup as the sink-events provider's Init, using this interface's GUID and a
		/// fresh helper list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			Guid guid = new Guid(new byte[] { 0xec, 0x8b, 0xfd, 0x54, 0x5e, 0xa2, 0xbf, 0x44, 0x84, 0xc8, 0x33, 0xfa, 0xd2, 0x22, 0x82, 0x5b });
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Stores only a weak reference; a container without IConnectionPointContainer throws
		/// InvalidCastException here.
		/// </summary>
		public _IMeasureSourceEvents_EventProvider(object container): base()
		{
			this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
		}

		/// <summary>
		/// Invokes this instance's Finalize through reflection, then suppresses GC finalization so
		/// the cleanup does not run a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// With ComImport, constructing this class creates the COM object by this CLSID. Each extern
	/// InternalCall method forwards to it by the listed DispId. ComSourceInterfaces names the event
	/// interface, and the string ends in a double null.
	/// </summary>
	[ComImport, Guid("573363D4-ABE2-11D4-97C4-0010B50AA7D5"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CMMProtocolLib._ICMMProtocolEvents\0\0")]
	public class CMMCNCControllerClass : ICMMCNCController, CMMCNCController, _ICMMProtocolEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void LockCNCControl();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void UnlockCNCControl();

		/// <summary>
		/// Returns the COM-side status value without throwing for a non-success status; callers
		/// must inspect it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern status Home();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern status RapidMoveTo([In()] System.Double X, [In()] System.Double Y, [In()] System.Double Z);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern status RapidMoveWithMachineOrientation([In(), MarshalAs(UnmanagedType.Interface)] PROBEPATHLIB.MachineOrientationData machine_orientation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern status SafeMoveTo([In()] System.Double X, [In()] System.Double Y, [In()] System.Double Z);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		public virtual extern status MeasureTo([In()] System.Double X, [In()] System.Double Y, [In()] System.Double Z, [In()] System.Double I, [In()] System.Double J, [In()] System.Double K);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		public virtual extern status TouchPoint([In()] System.Double X, [In()] System.Double Y, [In()] System.Double Z);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern status ScanMove([In(), MarshalAs(UnmanagedType.Interface)] PROBEPATHLIB.IScanInstruction scan_instruction);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the array is
		/// passed inside a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		public virtual extern status MultipointMove([In(), MarshalAs(UnmanagedType.Struct)] object arrayofPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		public virtual extern void CancelCurrentCNCAction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		public virtual extern void StartQueue();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		public virtual extern void EndQueue();
	}

	/// <summary>
	/// Imported coclass for the indexable probe head; its events come from the interface named in
	/// ComSourceInterfaces.
	/// </summary>
	[ComImport, Guid("573363D1-ABE2-11D4-97C4-0010B50AA7D5"), ComSourceInterfaces("CMMProtocolLib._IIndexableProbeHeadProtocolEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class CMMIndexableProbeHeadProtocolClass : IIndexableProbeHeadProtocol, CMMIndexableProbeHeadProtocol, _IIndexableProbeHeadProtocolEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern status SetAngles([In()] System.Double A, [In()] System.Double B);

		/// <summary>
		/// Both angles come back through out parameters written by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void GetAngles(out System.Double A, out System.Double B);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern bool AnglesAreTrusted([In()] System.Boolean TrustInitialValues);
	}

	/// <summary>
	/// Imported coclass exposing ICMMProtocol; it raises events through the same event interface as
	/// CMMCNCControllerClass.
	/// </summary>
	[ComImport, Guid("573363D0-ABE2-11D4-97C4-0010B50AA7D5"), ComSourceInterfaces("CMMProtocolLib._ICMMProtocolEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class CMMProtocol_dummyClass : ICMMProtocol, CMMProtocol_dummy, _ICMMProtocolEvents_Event
	{
		/// <summary>
		/// The returned COM interface pointer is wrapped in a runtime callable wrapper typed as
		/// CMMCNCController.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CMMCNCController GetCNCControllingObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		public virtual extern status Home();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		public virtual extern void StartTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICMMContactPointsStream StartPointStreamTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICMMSTLDataStream StartSTLDataStreamTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		public virtual extern void StopTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		public virtual extern void CancelCurrentCNCAction();

		/// <summary>
		/// All six values are output only; the caller's variables are overwritten by the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743830)]
		public virtual extern void GetCurrentPosition(out System.Double X, out System.Double Y, out System.Double Z, out System.Double I, out System.Double J, out System.Double K);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743832)]
		public virtual extern void ForceCurrentPositionUpdate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743833)]
		public virtual extern void GetRefMarks([MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ICMMPoints retVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743857)]
		public virtual extern void PlaySound([In()] System.Int32 frequency, [In()] System.Int32 Duration, [In()] PLAY_SOUND_TYPE type);

		/// <summary>
		/// SpecialName marks this as the ErrorMap property accessor exposed as a plain method; the
		/// map is passed as a COM interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743871)]
		public virtual extern void let_ErrorMap([In(), MarshalAs(UnmanagedType.Interface)] CMMErrorMapInterface.ICMMErrorMap ppVal);

		/// <summary>
		/// Each ref double is sent in and may be overwritten on return, so initialize all six
		/// before calling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743874)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void GetLastMappingError([In(),Out()] ref System.Double errorX, [In(),Out()] ref System.Double errorY, [In(),Out()] ref System.Double errorZ, [In(),Out()] ref System.Double preMappedX, [In(),Out()] ref System.Double preMappedY, [In(),Out()] ref System.Double preMappedZ);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743875)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICMMProtocolTrackingPoints GetTrackingPointObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743877)]
		public virtual extern void DoRepositioning();

		/// <summary>
		/// The six coordinates are changed in place; uncompensateType selects the operation on the
		/// COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743879)]
		public virtual extern void UnCompensatePoint([In()] UNCOMPENSATE_TYPE uncompensateType, [In(),Out()] ref System.Double X, [In(),Out()] ref System.Double Y, [In(),Out()] ref System.Double Z, [In(),Out()] ref System.Double I, [In(),Out()] ref System.Double J, [In(),Out()] ref System.Double K);

		/// <summary>
		/// Same in-place pattern as UnCompensatePoint, but each value travels as a VARIANT in both
		/// directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743880)]
		public virtual extern void UnCompensatePointV([In()] UNCOMPENSATE_TYPE uncompensateType, [In(),Out(), MarshalAs(UnmanagedType.Struct)] ref object X, [In(),Out(), MarshalAs(UnmanagedType.Struct)] ref object Y, [In(),Out(), MarshalAs(UnmanagedType.Struct)] ref object Z, [In(),Out(), MarshalAs(UnmanagedType.Struct)] ref object I, [In(),Out(), MarshalAs(UnmanagedType.Struct)] ref object J, [In(),Out(), MarshalAs(UnmanagedType.Struct)] ref object K);

		/// <summary>
		/// All three interface references are passed in and out, so the COM object may replace the
		/// caller's references.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743885)]
		public virtual extern void GetUserCamera([In(),Out(), MarshalAs(UnmanagedType.Interface)] ref pwiCOMGeometry.IPoint3D ppViewReferencePoint, [In(),Out(), MarshalAs(UnmanagedType.Interface)] ref pwiCOMGeometry.IUnitVector3D ppViewPlaneNormal, [In(),Out(), MarshalAs(UnmanagedType.Interface)] ref pwiCOMGeometry.IUnitVector3D ppViewUpVector);

		/// <summary>
		/// Writes state into the supplied COM structured-storage IStorage; Load reads from the same
		/// kind of storage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743893)]
		public virtual extern void Save([In(), MarshalAs(UnmanagedType.Interface)] IStorage a_storage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743894)]
		public virtual extern void Load([In(), MarshalAs(UnmanagedType.Interface)] IStorage a_storage);

		/// <summary>
		/// Numerator and denominator are passed separately, so the COM side receives the factor as
		/// a ratio rather than one precomputed double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743910)]
		public virtual extern void SetMeasuredDataScaleFactor([In()] System.Double scale_factor_num, [In()] System.Double scale_factor_den);
	}

}
