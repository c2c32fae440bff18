/*
 * Connects add/remove event accessors to the COM connection-point protocol of an event source
 * object. The constructor keeps the source only weakly, and the first handler added calls Init,
 * which looks up one connection point by a fixed interface ID and starts an empty list of sink
 * helpers. Each add_ call creates its own sink helper, advises it on the connection point, stores
 * the returned cookie and the handler in one event slot of that helper, then appends it to the
 * list. Each remove_ call finds the first helper whose slot for the same event holds an equal
 * delegate, unadvises its cookie, and, if it was the last helper, releases the connection point
 * and drops the list so the next add_ starts over with Init. The accessors and the finalizer all
 * lock on the provider instance, and the finalizer (run by the runtime or through Dispose)
 * unadvises every remaining helper.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace HostProtocolLib
{
	internal sealed partial class _IHostedProtocolEvents_EventProvider : _IHostedProtocolEvents_Event, IDisposable
	{
		/// <summary>
		/// Held through a WeakReference, so the provider does not by itself keep the event source
		/// alive. It is read only in Init, when the connection point is looked up.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per completed add_ call, in subscription order. It is null before
		/// the first add_, after the last helper is removed and after the finalizer runs, and the
		/// remove_ methods treat null as nothing subscribed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Set in Init and cleared together with m_aEventSinkHelpers, so the two fields are null or
		/// non-null at the same time. The add_ methods test this field to decide whether Init must
		/// run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only from an add_ method that holds the lock and has found m_ConnectionPoint null.
		/// Because both fields are cleared together, there is then no live list for the new empty
		/// list to replace.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppcp = (IConnectionPoint)null;
			// These 16 bytes form the interface ID passed to FindConnectionPoint and select which
			// of the container's connection points this provider advises on. Every sink helper in
			// the list is advised on that one point.
			Guid iid = new Guid(new byte[16]
			{
				59,
				92,
				225,
				116,
				241,
				141,
				180,
				65,
				142,
				202,
				157,
				104,
				77,
				70,
				154,
				164
			});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out ppcp);
			// Once this assignment and the next line have run, both fields are non-null, which is
			// the state every add_ method relies on after calling Init.
			this.m_ConnectionPoint = (IConnectionPoint)ppcp;
			// A new list on each Init call: after the last remove_ has nulled the old list,
			// subscriptions start again from empty.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Gives the handler its own sink helper and its own COM advise. Adding the same delegate
		/// twice creates two helpers with two cookies, and each needs its own
		/// remove_OnCMMParameterChanged call to undo it.
		/// </summary>
		public void add_OnCMMParameterChanged(_IHostedProtocolEvents_OnCMMParameterChangedEventHandler handler)
		{
			// Every accessor and the finalizer lock on this same instance, because they all share
			// the connection point and the helper list and must not interleave Init, Advise,
			// RemoveAt or release.
			lock (this)
			{
				// The connection is made lazily: the first subscription, or the first one after
				// every helper was removed, runs Init.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise registers the helper as a sink and returns a cookie. It runs before the
				// helper joins the list, so if Advise throws, the list stays unchanged and no
				// cookie is lost.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				// The cookie is the only handle that remove_ and the finalizer can pass to
				// Unadvise, so it must be stored before the helper goes into the list.
				sinkHelper.m_dwCookie = pdwCookie;
				// Only this event's slot is filled. remove_OnCMMParameterChanged later finds the
				// helper by comparing this slot alone.
				sinkHelper.m_OnCMMParameterChangedDelegate = handler;
				// The helper is appended at the end, and remove_ scans from index 0, so among
				// equal delegates the oldest subscription is removed first.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first helper, in list order, whose
		/// OnCMMParameterChanged slot holds a delegate equal to handler under Delegate.Equals, so a
		/// separate delegate instance for the same target and method still matches. A handler that
		/// is not found leaves everything unchanged and raises no error.
		/// </summary>
		public void remove_OnCMMParameterChanged(_IHostedProtocolEvents_OnCMMParameterChangedEventHandler handler)
		{
			lock (this)
			{
				// The list is null before any add_ and after the last helper was removed, and in
				// both cases there is nothing to remove.
				if (m_aEventSinkHelpers != null)
				{
					// count is the size before removal. Example: with helpers [Home,
					// OnCMMParameterChanged], count is 2, index 0 fails the slot test, index 1
					// matches and is removed, and because 2 > 1 the connection point is kept.
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							// Helpers created by other add_ methods leave this slot null and are
							// skipped, since this provider fills exactly one slot per helper. A
							// null handler never matches because Equals(null) is false.
							if (sinkHelper.m_OnCMMParameterChangedDelegate != null && sinkHelper.m_OnCMMParameterChangedDelegate.Equals(handler))
							{
								// The helper leaves the list before its cookie is unadvised, and
								// the break right after means the index shift caused by RemoveAt
								// never affects the scan.
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// A count of 1 means the list became empty here. Example: with one
								// helper, count is 1, it is removed and unadvised, and then the
								// connection point is released.
								if (count <= 1)
								{
									// ReleaseComObject drops the runtime wrapper's reference to
									// the connection point. Nulling both fields then makes the
									// next add_ call run Init and look the point up again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							// Reaching index count - 1 with no match ends the search with nothing
							// removed.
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
		/// Follows the same steps as add_OnCMMParameterChanged but stores the handler in the
		/// OnCMMParameterChangeRequested slot, so only remove_OnCMMParameterChangeRequested can
		/// find this helper again.
		/// </summary>
		public void add_OnCMMParameterChangeRequested(_IHostedProtocolEvents_OnCMMParameterChangeRequestedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnCMMParameterChangeRequestedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Matches only on the OnCMMParameterChangeRequested slot. A delegate added through a
		/// different add_ method is not found here even if it is the same object.
		/// </summary>
		public void remove_OnCMMParameterChangeRequested(_IHostedProtocolEvents_OnCMMParameterChangeRequestedEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							// The null test runs first so that helpers for other events, whose
							// slot is null, are skipped without calling Equals.
							if (sinkHelper.m_OnCMMParameterChangeRequestedDelegate != null && sinkHelper.m_OnCMMParameterChangeRequestedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Subscribes to OnStartTransaction with a fresh helper and cookie. If Init has already
		/// run, the existing connection point is reused.
		/// </summary>
		public void add_OnStartTransaction(_IHostedProtocolEvents_OnStartTransactionEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnStartTransactionDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the oldest helper holding an equal OnStartTransaction delegate and unadvises its
		/// cookie, and releases the connection point only if that helper was the last one in the
		/// list.
		/// </summary>
		public void remove_OnStartTransaction(_IHostedProtocolEvents_OnStartTransactionEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_OnStartTransactionDelegate != null && sinkHelper.m_OnStartTransactionDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Same sequence for OnStopTransaction: Init if needed, then Advise, then store the cookie
		/// and the delegate, then append.
		/// </summary>
		public void add_OnStopTransaction(_IHostedProtocolEvents_OnStopTransactionEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnStopTransactionDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Searches the OnStopTransaction slots. Example: with three helpers and a match at index
		/// 2, count is 3, so after removal two helpers remain and the connection point stays open.
		/// </summary>
		public void remove_OnStopTransaction(_IHostedProtocolEvents_OnStopTransactionEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_OnStopTransactionDelegate != null && sinkHelper.m_OnStopTransactionDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Each UpdateCurrentPosition subscription costs one Advise call on the shared connection
		/// point, so ten handlers mean ten cookies and ten helpers.
		/// </summary>
		public void add_UpdateCurrentPosition(_IHostedProtocolEvents_UpdateCurrentPositionEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_UpdateCurrentPositionDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Undoes one UpdateCurrentPosition subscription. A handler that was never added, or was
		/// already removed, is not found and nothing changes.
		/// </summary>
		public void remove_UpdateCurrentPosition(_IHostedProtocolEvents_UpdateCurrentPositionEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_UpdateCurrentPositionDelegate != null && sinkHelper.m_UpdateCurrentPositionDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Stores the handler in the DoConnection slot of a new helper advised on the shared
		/// connection point.
		/// </summary>
		public void add_DoConnection(_IHostedProtocolEvents_DoConnectionEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_DoConnectionDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Finds the first helper with an equal DoConnection delegate. Once it is removed, a later
		/// call with the same handler finds only the next such helper, if there is one.
		/// </summary>
		public void remove_DoConnection(_IHostedProtocolEvents_DoConnectionEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_DoConnectionDelegate != null && sinkHelper.m_DoConnectionDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Subscribes a DoDisconnection handler, and runs Init first when no connection point is
		/// held.
		/// </summary>
		public void add_DoDisconnection(_IHostedProtocolEvents_DoDisconnectionEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_DoDisconnectionDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one DoDisconnection subscription. Like every remove_ method here, it tests the
		/// list and not m_ConnectionPoint, relying on the two fields being cleared together.
		/// </summary>
		public void remove_DoDisconnection(_IHostedProtocolEvents_DoDisconnectionEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_DoDisconnectionDelegate != null && sinkHelper.m_DoDisconnectionDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper whose only filled slot is Home.
		/// </summary>
		public void add_Home(_IHostedProtocolEvents_HomeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_HomeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Matches on the Home slot. If this removes the last helper of any event, the shared
		/// connection point is released for all events.
		/// </summary>
		public void remove_Home(_IHostedProtocolEvents_HomeEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_HomeDelegate != null && sinkHelper.m_HomeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper whose only filled slot is RapidMoveTo. Its cookie is stored for Unadvise.
		/// </summary>
		public void add_RapidMoveTo(_IHostedProtocolEvents_RapidMoveToEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_RapidMoveToDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose RapidMoveTo slot equals handler, then unadvises its
		/// cookie.
		/// </summary>
		public void remove_RapidMoveTo(_IHostedProtocolEvents_RapidMoveToEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_RapidMoveToDelegate != null && sinkHelper.m_RapidMoveToDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a MeasureTo subscription with its own helper, cookie and list entry.
		/// </summary>
		public void add_MeasureTo(_IHostedProtocolEvents_MeasureToEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_MeasureToDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Behaves like the other remove_ methods, written as a do-while. The 0 &lt; count guard
		/// ensures that index 0 exists on the first pass.
		/// </summary>
		public void remove_MeasureTo(_IHostedProtocolEvents_MeasureToEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_IHostedProtocolEvents_SinkHelper sinkHelper;
							// The assignment inside the condition loads the helper once. Its
							// cookie is reused below when the slot matches.
							if ((sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num]).m_MeasureToDelegate != null && sinkHelper.m_MeasureToDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							// The loop condition ends the search after index count - 1 with
							// nothing removed.
							num++;
						}
						while (num < count);
					}
				}
			}
		}

		/// <summary>
		/// Adds a helper with only its SafeMoveTo slot set.
		/// </summary>
		public void add_SafeMoveTo(_IHostedProtocolEvents_SafeMoveToEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_SafeMoveToDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one SafeMoveTo subscription and, when it was the last helper, releases the
		/// connection point.
		/// </summary>
		public void remove_SafeMoveTo(_IHostedProtocolEvents_SafeMoveToEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_SafeMoveToDelegate != null && sinkHelper.m_SafeMoveToDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its TouchPoint slot set. Between subscriptions the helper list
		/// only grows until a remove_ call or the finalizer.
		/// </summary>
		public void add_TouchPoint(_IHostedProtocolEvents_TouchPointEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_TouchPointDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Looks for an equal TouchPoint delegate from index 0. Removing it does not touch helpers
		/// for other events.
		/// </summary>
		public void remove_TouchPoint(_IHostedProtocolEvents_TouchPointEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_TouchPointDelegate != null && sinkHelper.m_TouchPointDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its MultiMoveTo slot set.
		/// </summary>
		public void add_MultiMoveTo(_IHostedProtocolEvents_MultiMoveToEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_MultiMoveToDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first matching MultiMoveTo helper and unadvises it.
		/// </summary>
		public void remove_MultiMoveTo(_IHostedProtocolEvents_MultiMoveToEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_MultiMoveToDelegate != null && sinkHelper.m_MultiMoveToDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Subscribes a ScanMove handler through a new, separately advised helper.
		/// </summary>
		public void add_ScanMove(_IHostedProtocolEvents_ScanMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ScanMoveDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one ScanMove subscription. count is taken before the removal, so the release
		/// test below sees the list's old size.
		/// </summary>
		public void remove_ScanMove(_IHostedProtocolEvents_ScanMoveEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_ScanMoveDelegate != null && sinkHelper.m_ScanMoveDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its MachineOrientationMove slot set.
		/// </summary>
		public void add_MachineOrientationMove(_IHostedProtocolEvents_MachineOrientationMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_MachineOrientationMoveDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper with an equal MachineOrientationMove delegate.
		/// </summary>
		public void remove_MachineOrientationMove(_IHostedProtocolEvents_MachineOrientationMoveEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_MachineOrientationMoveDelegate != null && sinkHelper.m_MachineOrientationMoveDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its CancelCurrentCNCAction slot set.
		/// </summary>
		public void add_CancelCurrentCNCAction(_IHostedProtocolEvents_CancelCurrentCNCActionEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_CancelCurrentCNCActionDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one CancelCurrentCNCAction subscription, and if the list then has no helpers,
		/// releases and clears the connection point.
		/// </summary>
		public void remove_CancelCurrentCNCAction(_IHostedProtocolEvents_CancelCurrentCNCActionEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_CancelCurrentCNCActionDelegate != null && sinkHelper.m_CancelCurrentCNCActionDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its ErrorMapProbeOffsetChanged slot set.
		/// </summary>
		public void add_ErrorMapProbeOffsetChanged(_IHostedProtocolEvents_ErrorMapProbeOffsetChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ErrorMapProbeOffsetChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose ErrorMapProbeOffsetChanged slot equals handler.
		/// </summary>
		public void remove_ErrorMapProbeOffsetChanged(_IHostedProtocolEvents_ErrorMapProbeOffsetChangedEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_ErrorMapProbeOffsetChangedDelegate != null && sinkHelper.m_ErrorMapProbeOffsetChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its SetProbeHeadAngles slot set.
		/// </summary>
		public void add_SetProbeHeadAngles(_IHostedProtocolEvents_SetProbeHeadAnglesEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_SetProbeHeadAnglesDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one SetProbeHeadAngles subscription, searching in subscription order.
		/// </summary>
		public void remove_SetProbeHeadAngles(_IHostedProtocolEvents_SetProbeHeadAnglesEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_SetProbeHeadAnglesDelegate != null && sinkHelper.m_SetProbeHeadAnglesDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its CNCControllingLockChanged slot set.
		/// </summary>
		public void add_CNCControllingLockChanged(_IHostedProtocolEvents_CNCControllingLockChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_CNCControllingLockChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first matching CNCControllingLockChanged helper and unadvises its cookie.
		/// </summary>
		public void remove_CNCControllingLockChanged(_IHostedProtocolEvents_CNCControllingLockChangedEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_CNCControllingLockChangedDelegate != null && sinkHelper.m_CNCControllingLockChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its ShowParametersDialog slot set.
		/// </summary>
		public void add_ShowParametersDialog(_IHostedProtocolEvents_ShowParametersDialogEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ShowParametersDialogDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one ShowParametersDialog subscription. Other helpers keep their positions apart
		/// from the single index shift caused by RemoveAt.
		/// </summary>
		public void remove_ShowParametersDialog(_IHostedProtocolEvents_ShowParametersDialogEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_ShowParametersDialogDelegate != null && sinkHelper.m_ShowParametersDialogDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its GetProbeHeadAnglesAreTrusted slot set.
		/// </summary>
		public void add_GetProbeHeadAnglesAreTrusted(_IHostedProtocolEvents_GetProbeHeadAnglesAreTrustedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_GetProbeHeadAnglesAreTrustedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose GetProbeHeadAnglesAreTrusted slot equals handler.
		/// </summary>
		public void remove_GetProbeHeadAnglesAreTrusted(_IHostedProtocolEvents_GetProbeHeadAnglesAreTrustedEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_GetProbeHeadAnglesAreTrustedDelegate != null && sinkHelper.m_GetProbeHeadAnglesAreTrustedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its ManualModeChanged slot set.
		/// </summary>
		public void add_ManualModeChanged(_IHostedProtocolEvents_ManualModeChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ManualModeChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one ManualModeChanged subscription. When it was the only helper left, the
		/// connection point is released here.
		/// </summary>
		public void remove_ManualModeChanged(_IHostedProtocolEvents_ManualModeChangedEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_ManualModeChangedDelegate != null && sinkHelper.m_ManualModeChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its EditProbeDatabase slot set.
		/// </summary>
		public void add_EditProbeDatabase(_IHostedProtocolEvents_EditProbeDatabaseEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_EditProbeDatabaseDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first matching EditProbeDatabase helper.
		/// </summary>
		public void remove_EditProbeDatabase(_IHostedProtocolEvents_EditProbeDatabaseEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_EditProbeDatabaseDelegate != null && sinkHelper.m_EditProbeDatabaseDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its ActivateSensor slot set.
		/// </summary>
		public void add_ActivateSensor(_IHostedProtocolEvents_ActivateSensorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ActivateSensorDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one ActivateSensor subscription and unadvises its cookie.
		/// </summary>
		public void remove_ActivateSensor(_IHostedProtocolEvents_ActivateSensorEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_ActivateSensorDelegate != null && sinkHelper.m_ActivateSensorDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its ReconcileSensor slot set.
		/// </summary>
		public void add_ReconcileSensor(_IHostedProtocolEvents_ReconcileSensorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ReconcileSensorDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose ReconcileSensor slot equals handler.
		/// </summary>
		public void remove_ReconcileSensor(_IHostedProtocolEvents_ReconcileSensorEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_ReconcileSensorDelegate != null && sinkHelper.m_ReconcileSensorDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its EditSensor slot set.
		/// </summary>
		public void add_EditSensor(_IHostedProtocolEvents_EditSensorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_EditSensorDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one EditSensor subscription, searching from the oldest helper.
		/// </summary>
		public void remove_EditSensor(_IHostedProtocolEvents_EditSensorEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_EditSensorDelegate != null && sinkHelper.m_EditSensorDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its SensorProperty slot set.
		/// </summary>
		public void add_SensorProperty(_IHostedProtocolEvents_SensorPropertyEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_SensorPropertyDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first matching SensorProperty helper. When count was 1, both shared fields
		/// are nulled afterwards.
		/// </summary>
		public void remove_SensorProperty(_IHostedProtocolEvents_SensorPropertyEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_SensorPropertyDelegate != null && sinkHelper.m_SensorPropertyDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its OnStartQueue slot set.
		/// </summary>
		public void add_OnStartQueue(_IHostedProtocolEvents_OnStartQueueEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnStartQueueDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one OnStartQueue subscription.
		/// </summary>
		public void remove_OnStartQueue(_IHostedProtocolEvents_OnStartQueueEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_OnStartQueueDelegate != null && sinkHelper.m_OnStartQueueDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its OnEndQueue slot set.
		/// </summary>
		public void add_OnEndQueue(_IHostedProtocolEvents_OnEndQueueEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnEndQueueDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose OnEndQueue slot equals handler.
		/// </summary>
		public void remove_OnEndQueue(_IHostedProtocolEvents_OnEndQueueEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_OnEndQueueDelegate != null && sinkHelper.m_OnEndQueueDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its OnClearError slot set.
		/// </summary>
		public void add_OnClearError(_IHostedProtocolEvents_OnClearErrorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnClearErrorDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes one OnClearError subscription and unadvises its cookie.
		/// </summary>
		public void remove_OnClearError(_IHostedProtocolEvents_OnClearErrorEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_OnClearErrorDelegate != null && sinkHelper.m_OnClearErrorDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Adds a helper with only its InhibitProbe slot set, the last of the event slots handled
		/// in this class.
		/// </summary>
		public void add_InhibitProbe(_IHostedProtocolEvents_InhibitProbeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHostedProtocolEvents_SinkHelper sinkHelper = new _IHostedProtocolEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_InhibitProbeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first matching InhibitProbe helper. When it was the last helper, the
		/// connection point is released as in every other remove_ method.
		/// </summary>
		public void remove_InhibitProbe(_IHostedProtocolEvents_InhibitProbeEventHandler handler)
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
							_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (sinkHelper.m_InhibitProbeDelegate != null && sinkHelper.m_InhibitProbeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Only records the source. No connection point is looked up until the first add_. The cast
		/// throws InvalidCastException when container does not implement IConnectionPointContainer,
		/// so a wrong object fails here rather than later in Init.
		/// </summary>
		public _IHostedProtocolEvents_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
		}

		/// <summary>
		/// Undoes every subscription still in the list, then releases the connection point. When
		/// m_ConnectionPoint is already null, because nothing was subscribed, all helpers were
		/// removed or Dispose already ran, it does nothing.
		/// </summary>
		~_IHostedProtocolEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					// The list is non-null here because it is set and cleared together with
					// m_ConnectionPoint.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IHostedProtocolEvents_SinkHelper sinkHelper = (_IHostedProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers are unadvised in subscription order using the cookies saved by
						// the add_ methods. The list itself is not changed during the loop.
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					// The connection point is released only after the loop, because every Unadvise
					// call above goes through it.
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}

		/// <summary>
		/// Runs the finalizer's cleanup right away instead of waiting for the runtime. A second
		/// call finds m_ConnectionPoint null and does nothing further.
		/// </summary>
		public void Dispose()
		{
			// Calls Finalize through reflection. GC.SuppressFinalize then keeps the runtime from
			// calling it again for this object.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
