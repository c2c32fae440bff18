/*
 * Bridges COM connection-point events from the PelviVo type library to .NET delegates. The sink
 * helper classes implement a COM outgoing event interface, and each instance forwards calls to the
 * one delegate it was given. Each event provider keeps only a weak reference to the source object.
 * It looks up the connection point on the first handler add and advises one new sink per added
 * handler, keeping the sink and its cookie in a list. Removing a handler unadvises the first
 * matching sink, and removing the last sink releases the connection point so a later add looks it
 * up again. The finalizer and Dispose unadvise whatever remains, and all provider state changes
 * happen under a lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
[assembly: ImportedFromTypeLib("PelviVo.dll")]
[assembly: Guid("36fa2c73-5793-4587-9e04-8c27e43d8e96")]
[assembly: CompilationRelaxations(8)]
namespace PelviVo
{
	/// <summary>
	/// Receives file-watch calls from the COM source and hands them to a single delegate.
	/// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
	/// object only through _IFileWatchEvents.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IFileWatchEvents_SinkHelper : _IFileWatchEvents
	{
		/// <summary>
		/// Set by the provider right after Advise succeeds, so it is null until then.
		/// </summary>
		public _IFileWatchEvents_OnFileChangedEventHandler m_OnFileChangedDelegate;

		/// <summary>
		/// Cookie that Advise returned for this sink; the provider passes it back to Unadvise to
		/// disconnect exactly this sink and no other.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the COM source. If no delegate is set yet, as for an event arriving between
		/// Advise and the delegate assignment, the call is dropped.
		/// </summary>
		public void OnFileChanged(fwChangeType changeType)
		{
			if (m_OnFileChangedDelegate != null)
			{
				m_OnFileChangedDelegate(changeType);
			}
		}

		/// <summary>
		/// Internal, so only this assembly creates sinks; each starts with cookie 0 and no delegate
		/// until the provider fills them in.
		/// </summary>
		internal _IFileWatchEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnFileChangedDelegate = null;
		}
	}
	internal sealed partial class _IFileWatchEvents_EventProvider : _IFileWatchEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, so the provider alone does not keep the COM source object alive; Init reads Target
		/// to reach it.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Currently advised sinks, one per added handler, in add order. It is null before the
		/// first add and again after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means nothing is advised; the add methods test this to decide whether Init must run
		/// first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Asks the source's connection-point container for the connection point of the event
		/// interface whose IID is in the byte array, then starts an empty sink list. Callers run it
		/// only under the lock while m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				116, 122, 54, 46, 146, 95, 211, 17, 160, 63,
				0, 96, 176, 87, 73, 10
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call creates and advises a new sink, so adding the same handler twice yields two
		/// sinks and the handler runs twice per event.
		/// </summary>
		public void add_OnFileChanged(_IFileWatchEvents_OnFileChangedEventHandler handler)
		{

			// Locking on the provider serializes add, remove and finalizer teardown, so the sink
			// list and connection point always change together.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IFileWatchEvents_SinkHelper iFileWatchEvents_SinkHelper = new _IFileWatchEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise hands the sink to the COM source and returns its cookie. If Advise
				// throws, the sink never reaches the list.
				m_ConnectionPoint.Advise(iFileWatchEvents_SinkHelper, out pdwCookie);
				iFileWatchEvents_SinkHelper.m_dwCookie = pdwCookie;
				iFileWatchEvents_SinkHelper.m_OnFileChangedDelegate = handler;
				m_aEventSinkHelpers.Add(iFileWatchEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Scans in add order and removes only the first sink whose delegate equals handler. A null
		/// list or an unmatched handler leaves everything unchanged.
		/// </summary>
		public void remove_OnFileChanged(_IFileWatchEvents_OnFileChangedEventHandler handler)
		{

			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// count is the size before removal, so the later test count <= 1 means the
					// list has just become empty. Example: with two sinks and the handler at index
					// 1, num goes 0 then 1, that sink is removed and unadvised, and since count is
					// 2 the connection point is kept.
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_IFileWatchEvents_SinkHelper iFileWatchEvents_SinkHelper = (_IFileWatchEvents_SinkHelper)m_aEventSinkHelpers[num];
							// Delegate equality compares target and method, so a fresh delegate
							// built from the same method on the same object still matches.
							if (iFileWatchEvents_SinkHelper.m_OnFileChangedDelegate != null && ((iFileWatchEvents_SinkHelper.m_OnFileChangedDelegate.Equals(handler)) ? true : false))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								// Unadvise with this sink's own cookie stops the COM source from
								// calling it; the other sinks stay connected.
								m_ConnectionPoint.Unadvise(iFileWatchEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// Releasing the connection point with the last sink returns
									// the provider to its initial state, so the next add runs Init
									// again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							// Ends the scan once every index up to count has been checked without
							// a match.
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The argument must implement IConnectionPointContainer, or this cast throws now rather
		/// than at the first add.
		/// </summary>
		public _IFileWatchEvents_EventProvider(object objectWithConnectionPoints)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints, trackResurrection: false);
		}

		/// <summary>
		/// Undoes every remaining advise by its cookie, then releases the connection point. When
		/// m_ConnectionPoint is already null, nothing is advised and there is nothing to do.
		/// </summary>
		~_IFileWatchEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					// The list is non-null here because Init and the last removal set it together
					// with m_ConnectionPoint.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IFileWatchEvents_SinkHelper iFileWatchEvents_SinkHelper = (_IFileWatchEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(iFileWatchEvents_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}

		/// <summary>
		/// Invokes Object.Finalize through reflection, which dispatches to this class's finalizer
		/// and runs the same teardown now. It then suppresses finalization so the teardown does not
		/// run again at collection.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Sink for the comm-device events. One type serves both OnReceiveString and OnError, but each
	/// instance gets only one delegate from the provider, so its other method does nothing.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ICommDeviceEvents_SinkHelper : _ICommDeviceEvents
	{
		public _ICommDeviceEvents_OnReceiveStringEventHandler m_OnReceiveStringDelegate;

		public _ICommDeviceEvents_OnErrorEventHandler m_OnErrorDelegate;

		/// <summary>
		/// Cookie from Advise, used to unadvise this sink whichever of the two events it serves.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Passes the string through unchanged, null included.
		/// </summary>
		public void OnReceiveString(string str)
		{
			if (m_OnReceiveStringDelegate != null)
			{
				m_OnReceiveStringDelegate(str);
			}
		}

		/// <summary>
		/// Passes errType through as given; its values are defined by the COM source.
		/// </summary>
		public void OnError(int errType)
		{
			if (m_OnErrorDelegate != null)
			{
				m_OnErrorDelegate(errType);
			}
		}

		internal _ICommDeviceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnReceiveStringDelegate = null;
			m_OnErrorDelegate = null;
		}
	}
	internal sealed partial class _ICommDeviceEvents_EventProvider : _ICommDeviceEvents_Event, IDisposable
	{
		/// <summary>
		/// Same ownership rules as in the file-watch provider: a weak link to the source, a sink
		/// list, and a connection point that is null until the first add.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Both comm-device events share this one connection point, found by the IID in the byte
		/// array, so a single sink list holds sinks of both kinds.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				199, 35, 169, 187, 143, 113, 211, 17, 160, 64,
				0, 96, 176, 87, 73, 10
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Creates a sink that carries only the receive-string delegate and advises it on the
		/// shared connection point.
		/// </summary>
		public void add_OnReceiveString(_ICommDeviceEvents_OnReceiveStringEventHandler handler)
		{

			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICommDeviceEvents_SinkHelper iCommDeviceEvents_SinkHelper = new _ICommDeviceEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iCommDeviceEvents_SinkHelper, out pdwCookie);
				iCommDeviceEvents_SinkHelper.m_dwCookie = pdwCookie;
				iCommDeviceEvents_SinkHelper.m_OnReceiveStringDelegate = handler;
				m_aEventSinkHelpers.Add(iCommDeviceEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Only m_OnReceiveStringDelegate is compared, so OnError sinks are passed over even though
		/// they sit in the same list.
		/// </summary>
		public void remove_OnReceiveString(_ICommDeviceEvents_OnReceiveStringEventHandler handler)
		{

			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// count includes sinks of both kinds.
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_ICommDeviceEvents_SinkHelper iCommDeviceEvents_SinkHelper = (_ICommDeviceEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iCommDeviceEvents_SinkHelper.m_OnReceiveStringDelegate != null && ((iCommDeviceEvents_SinkHelper.m_OnReceiveStringDelegate.Equals(handler)) ? true : false))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iCommDeviceEvents_SinkHelper.m_dwCookie);
								// Example: with one receive-string sink and one error sink, count
								// is 2, so removing the receive-string sink keeps the connection
								// point alive for the error sink.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnReceiveString, but the new sink carries only the error delegate.
		/// </summary>
		public void add_OnError(_ICommDeviceEvents_OnErrorEventHandler handler)
		{

			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICommDeviceEvents_SinkHelper iCommDeviceEvents_SinkHelper = new _ICommDeviceEvents_SinkHelper();
				int pdwCookie = 0;
				// If this is the first add of either event, Init has just run and this is the
				// first advise on the connection point.
				m_ConnectionPoint.Advise(iCommDeviceEvents_SinkHelper, out pdwCookie);
				iCommDeviceEvents_SinkHelper.m_dwCookie = pdwCookie;
				iCommDeviceEvents_SinkHelper.m_OnErrorDelegate = handler;
				m_aEventSinkHelpers.Add(iCommDeviceEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Compares only m_OnErrorDelegate, so receive-string sinks are skipped but still count
		/// toward count.
		/// </summary>
		public void remove_OnError(_ICommDeviceEvents_OnErrorEventHandler handler)
		{

			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_ICommDeviceEvents_SinkHelper iCommDeviceEvents_SinkHelper = (_ICommDeviceEvents_SinkHelper)m_aEventSinkHelpers[num];
							// The first matching error sink in add order is the one removed; any
							// duplicates of the same handler stay advised.
							if (iCommDeviceEvents_SinkHelper.m_OnErrorDelegate != null && ((iCommDeviceEvents_SinkHelper.m_OnErrorDelegate.Equals(handler)) ? true : false))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iCommDeviceEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps only a weak reference; the COM object must outlive the provider's use of it for
		/// Init to reach it.
		/// </summary>
		public _ICommDeviceEvents_EventProvider(object objectWithConnectionPoints)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints, trackResurrection: false);
		}

		/// <summary>
		/// Unadvises sinks of both event kinds in list order, then releases the shared connection
		/// point.
		/// </summary>
		~_ICommDeviceEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_ICommDeviceEvents_SinkHelper iCommDeviceEvents_SinkHelper = (_ICommDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(iCommDeviceEvents_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}

		/// <summary>
		/// Runs the finalizer teardown immediately via reflection, then stops the runtime from
		/// running it a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Sink for the socket events, with three delegate slots. The provider fills exactly one slot
	/// per instance, so only the matching method forwards anything.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ITCPIPSocketEvents_SinkHelper : _ITCPIPSocketEvents
	{
		public _ITCPIPSocketEvents_OnReceiveStringEventHandler m_OnReceiveStringDelegate;

		public _ITCPIPSocketEvents_OnConnectEventHandler m_OnConnectDelegate;

		public _ITCPIPSocketEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;

		/// <summary>
		/// Cookie from Advise, which the provider keeps for Unadvise.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Forwards the received string unchanged when the receive delegate is set.
		/// </summary>
		public void OnReceiveString(string str)
		{
			if (m_OnReceiveStringDelegate != null)
			{
				m_OnReceiveStringDelegate(str);
			}
		}

		/// <summary>
		/// OnConnect and OnDisconnect carry no arguments; each just invokes its delegate if set.
		/// </summary>
		public void OnConnect()
		{
			if (m_OnConnectDelegate != null)
			{
				m_OnConnectDelegate();
			}
		}

		public void OnDisconnect()
		{
			if (m_OnDisconnectDelegate != null)
			{
				m_OnDisconnectDelegate();
			}
		}

		/// <summary>
		/// Starts with all three slots empty and cookie 0 until the provider assigns one slot and
		/// the cookie.
		/// </summary>
		internal _ITCPIPSocketEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnReceiveStringDelegate = null;
			m_OnConnectDelegate = null;
			m_OnDisconnectDelegate = null;
		}
	}
	internal sealed partial class _ITCPIPSocketEvents_EventProvider : _ITCPIPSocketEvents_Event, IDisposable
	{
		private WeakReference m_wkConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// All three socket events share the connection point for the IID in this byte array, so
		/// sinks of all three kinds share one list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				204, 35, 169, 187, 143, 113, 211, 17, 160, 64,
				0, 96, 176, 87, 73, 10
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Adds one advised sink holding only the receive-string delegate.
		/// </summary>
		public void add_OnReceiveString(_ITCPIPSocketEvents_OnReceiveStringEventHandler handler)
		{

			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ITCPIPSocketEvents_SinkHelper iTCPIPSocketEvents_SinkHelper = new _ITCPIPSocketEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iTCPIPSocketEvents_SinkHelper, out pdwCookie);
				iTCPIPSocketEvents_SinkHelper.m_dwCookie = pdwCookie;
				iTCPIPSocketEvents_SinkHelper.m_OnReceiveStringDelegate = handler;
				m_aEventSinkHelpers.Add(iTCPIPSocketEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Matches only on the receive-string slot, and count includes connect and disconnect sinks
		/// too.
		/// </summary>
		public void remove_OnReceiveString(_ITCPIPSocketEvents_OnReceiveStringEventHandler handler)
		{

			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_ITCPIPSocketEvents_SinkHelper iTCPIPSocketEvents_SinkHelper = (_ITCPIPSocketEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iTCPIPSocketEvents_SinkHelper.m_OnReceiveStringDelegate != null && ((iTCPIPSocketEvents_SinkHelper.m_OnReceiveStringDelegate.Equals(handler)) ? true : false))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iTCPIPSocketEvents_SinkHelper.m_dwCookie);
								// The connection point is released only when this removal empties
								// the whole list, not merely when the last receive-string handler
								// goes.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds one advised sink holding only the connect delegate.
		/// </summary>
		public void add_OnConnect(_ITCPIPSocketEvents_OnConnectEventHandler handler)
		{

			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ITCPIPSocketEvents_SinkHelper iTCPIPSocketEvents_SinkHelper = new _ITCPIPSocketEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iTCPIPSocketEvents_SinkHelper, out pdwCookie);
				iTCPIPSocketEvents_SinkHelper.m_dwCookie = pdwCookie;
				iTCPIPSocketEvents_SinkHelper.m_OnConnectDelegate = handler;
				m_aEventSinkHelpers.Add(iTCPIPSocketEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Matches only on the connect slot. Example: with sinks [receive, connect] and the connect
		/// handler given, num reaches 1 and the sink is removed, and count 2 keeps the connection
		/// point.
		/// </summary>
		public void remove_OnConnect(_ITCPIPSocketEvents_OnConnectEventHandler handler)
		{

			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_ITCPIPSocketEvents_SinkHelper iTCPIPSocketEvents_SinkHelper = (_ITCPIPSocketEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iTCPIPSocketEvents_SinkHelper.m_OnConnectDelegate != null && ((iTCPIPSocketEvents_SinkHelper.m_OnConnectDelegate.Equals(handler)) ? true : false))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iTCPIPSocketEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds one advised sink holding only the disconnect delegate.
		/// </summary>
		public void add_OnDisconnect(_ITCPIPSocketEvents_OnDisconnectEventHandler handler)
		{

			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ITCPIPSocketEvents_SinkHelper iTCPIPSocketEvents_SinkHelper = new _ITCPIPSocketEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iTCPIPSocketEvents_SinkHelper, out pdwCookie);
				iTCPIPSocketEvents_SinkHelper.m_dwCookie = pdwCookie;
				iTCPIPSocketEvents_SinkHelper.m_OnDisconnectDelegate = handler;
				m_aEventSinkHelpers.Add(iTCPIPSocketEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Matches only on the disconnect slot; a handler that was never added leaves the list
		/// unchanged.
		/// </summary>
		public void remove_OnDisconnect(_ITCPIPSocketEvents_OnDisconnectEventHandler handler)
		{

			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_ITCPIPSocketEvents_SinkHelper iTCPIPSocketEvents_SinkHelper = (_ITCPIPSocketEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iTCPIPSocketEvents_SinkHelper.m_OnDisconnectDelegate != null && ((iTCPIPSocketEvents_SinkHelper.m_OnDisconnectDelegate.Equals(handler)) ? true : false))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iTCPIPSocketEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Casts to IConnectionPointContainer up front and keeps the result only weakly.
		/// </summary>
		public _ITCPIPSocketEvents_EventProvider(object objectWithConnectionPoints)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints, trackResurrection: false);
		}

		/// <summary>
		/// Unadvises every remaining socket sink by its cookie, then releases the connection point.
		/// </summary>
		~_ITCPIPSocketEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_ITCPIPSocketEvents_SinkHelper iTCPIPSocketEvents_SinkHelper = (_ITCPIPSocketEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(iTCPIPSocketEvents_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}

		/// <summary>
		/// Runs the finalizer teardown immediately via reflection, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Sink for the timer event interface; the one OnTimer call is forwarded to the delegate when
	/// one is set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IIntrusiveTimerEvents_SinkHelper : _IIntrusiveTimerEvents
	{
		public _IIntrusiveTimerEvents_OnTimerEventHandler m_OnTimerDelegate;

		/// <summary>
		/// Cookie from Advise, needed to unadvise this sink later.
		/// </summary>
		public int m_dwCookie;

		public void OnTimer()
		{
			if (m_OnTimerDelegate != null)
			{
				m_OnTimerDelegate();
			}
		}

		/// <summary>
		/// Created only by the provider, with no delegate and cookie 0.
		/// </summary>
		internal _IIntrusiveTimerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnTimerDelegate = null;
		}
	}
	internal sealed partial class _IIntrusiveTimerEvents_EventProvider : _IIntrusiveTimerEvents_Event, IDisposable
	{
		private WeakReference m_wkConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// The timer interface has one event, so every sink in this provider's list carries a timer
		/// delegate.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				9, 93, 39, 7, 63, 197, 212, 17, 151, 205,
				0, 16, 181, 10, 167, 213
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Looks up the connection point on first use, then advises a fresh sink for this handler.
		/// </summary>
		public void add_OnTimer(_IIntrusiveTimerEvents_OnTimerEventHandler handler)
		{

			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIntrusiveTimerEvents_SinkHelper iIntrusiveTimerEvents_SinkHelper = new _IIntrusiveTimerEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iIntrusiveTimerEvents_SinkHelper, out pdwCookie);
				iIntrusiveTimerEvents_SinkHelper.m_dwCookie = pdwCookie;
				iIntrusiveTimerEvents_SinkHelper.m_OnTimerDelegate = handler;
				m_aEventSinkHelpers.Add(iIntrusiveTimerEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Removes the first sink whose timer delegate equals handler. Example: with one sink,
		/// count is 1, so that removal also releases the connection point.
		/// </summary>
		public void remove_OnTimer(_IIntrusiveTimerEvents_OnTimerEventHandler handler)
		{

			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_IIntrusiveTimerEvents_SinkHelper iIntrusiveTimerEvents_SinkHelper = (_IIntrusiveTimerEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iIntrusiveTimerEvents_SinkHelper.m_OnTimerDelegate != null && ((iIntrusiveTimerEvents_SinkHelper.m_OnTimerDelegate.Equals(handler)) ? true : false))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iIntrusiveTimerEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps only a weak reference to the source object.
		/// </summary>
		public _IIntrusiveTimerEvents_EventProvider(object objectWithConnectionPoints)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints, trackResurrection: false);
		}

		/// <summary>
		/// Unadvises all remaining timer sinks and releases the connection point; it does nothing
		/// if nothing is advised.
		/// </summary>
		~_IIntrusiveTimerEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIntrusiveTimerEvents_SinkHelper iIntrusiveTimerEvents_SinkHelper = (_IIntrusiveTimerEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(iIntrusiveTimerEvents_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}

		/// <summary>
		/// Runs the finalizer teardown now through reflection, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Sink for the encoder init dialog interface with four events. Each call goes to its own
	/// delegate slot only when that slot is set, and OnInitDone passes its int result through
	/// unchanged.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IEncoderInitDlgEvents_SinkHelper : _IEncoderInitDlgEvents
	{
		public _IEncoderInitDlgEvents_OnAllDoneEventHandler m_OnAllDoneDelegate;

		public _IEncoderInitDlgEvents_OnInitDoneEventHandler m_OnInitDoneDelegate;

		public _IEncoderInitDlgEvents_OnCancelledEventHandler m_OnCancelledDelegate;

		public _IEncoderInitDlgEvents_OnTimerEventHandler m_OnTimerDelegate;

		/// <summary>
		/// Cookie from Advise, kept for Unadvise.
		/// </summary>
		public int m_dwCookie;

		public void OnAllDone()
		{
			if (m_OnAllDoneDelegate != null)
			{
				m_OnAllDoneDelegate();
			}
		}

		public void OnInitDone(int result)
		{
			if (m_OnInitDoneDelegate != null)
			{
				m_OnInitDoneDelegate(result);
			}
		}

		public void OnCancelled()
		{
			if (m_OnCancelledDelegate != null)
			{
				m_OnCancelledDelegate();
			}
		}

		public void OnTimer()
		{
			if (m_OnTimerDelegate != null)
			{
				m_OnTimerDelegate();
			}
		}

		/// <summary>
		/// Starts with all four slots empty and cookie 0; whoever advises the sink fills one slot
		/// and the cookie.
		/// </summary>
		internal _IEncoderInitDlgEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAllDoneDelegate = null;
			m_OnInitDoneDelegate = null;
			m_OnCancelledDelegate = null;
			m_OnTimerDelegate = null;
		}
	}
}
