/*
 * Connects .NET handlers for five probe-database events to one COM connection point on the source.
 * Every add creates a separate sink helper, advises it, stores its cookie and sets only the
 * delegate for that event. This gives one sink per subscription, and sinks of all five events
 * share one list and one connection point. Every remove finds the first sink holding an equal
 * delegate for its event and unadvises it. If that was the last sink of any kind, the connection
 * point is released. The finalizer and Dispose unadvise whatever remains; all paths lock on the
 * provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Runtime.CompilerServices;

namespace CMMProtocolLib
{
	internal sealed partial class _ISimpleProbeDatabaseEvents_EventProvider : _ISimpleProbeDatabaseEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, non-resurrection-tracking reference to the source. The constructor casts the
		/// source to IConnectionPointContainer, so a source that is not a container throws
		/// InvalidCastException there.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// One sink helper per live subscription, across all five events.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null before the first add and after the last remove; the next add then runs Init again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
			Guid iID;
			// Interface ID passed to FindConnectionPoint; the returned point serves every event of
			// this provider.
			iID = new Guid(new byte[16]
			{
				200,
				99,
				51,
				87,
				226,
				171,
				212,
				17,
				151,
				196,
				0,
				16,
				181,
				10,
				167,
				213
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iID, out point);
			m_ConnectionPoint = point;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_ProbeTipChanged(_ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				// The first subscription, or the first after the list was emptied, looks up the
				// connection point and starts a fresh list.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
				int dwCookie = 0;
				// From here the source may call this sink; until the delegate is set on the next
				// lines, ProbeTipChanged calls on it are dropped.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_ProbeTipChangedDelegate = handler;
				// Kept so a remove can find the helper by its delegate and recover its cookie.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void remove_ProbeTipChanged(_ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				// Null when nothing is subscribed, so removing from an idle provider does nothing.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = (_ISimpleProbeDatabaseEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Sinks added for other events have a null ProbeTipChanged delegate and
						// are skipped, so this never removes another event's subscription.
						if (sinkHelper.m_ProbeTipChangedDelegate == null || !sinkHelper.m_ProbeTipChangedDelegate.Equals(handler))
						{
							continue;
						}
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// Example: sinks for ProbeTipChanged and AfterActiveCarriageChanged give
						// count 2, so removing one keeps the connection point for the other. Only
						// removing the last sink of any event releases it.
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Stops after the first match, because the loop bound no longer fits the
						// shortened list.
						break;
					}
				}
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void add_BeforeActiveCarriageChanged(_ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
				int dwCookie = 0;
				// The source still calls this sink's other event methods, which return without
				// effect because only this delegate is set.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_BeforeActiveCarriageChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void remove_BeforeActiveCarriageChanged(_ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = (_ISimpleProbeDatabaseEvents_SinkHelper)m_aEventSinkHelpers[index];
						// A handler that is not found leaves the list and the connection point
						// unchanged.
						if (sinkHelper.m_BeforeActiveCarriageChangedDelegate == null || !sinkHelper.m_BeforeActiveCarriageChangedDelegate.Equals(handler))
						{
							continue;
						}
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							// Drops the runtime wrapper's reference to the connection point;
							// clearing the field keeps later calls from using the released
							// wrapper.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void add_AfterActiveCarriageChanged(_ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
				int dwCookie = 0;
				// Each add makes its own Advise call, so the source holds one sink per
				// subscription, even for the same handler.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_AfterActiveCarriageChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void remove_AfterActiveCarriageChanged(_ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = (_ISimpleProbeDatabaseEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Matching only this event's delegate field means a handler added to both
						// the before and after events is removed from one at a time.
						if (sinkHelper.m_AfterActiveCarriageChangedDelegate == null || !sinkHelper.m_AfterActiveCarriageChangedDelegate.Equals(handler))
						{
							continue;
						}
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void add_AbortActiveCarriageChange(_ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
				int dwCookie = 0;
				// If Advise throws, the helper is never added to the list and the lock is still
				// released by the finally block.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_AbortActiveCarriageChangeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void remove_AbortActiveCarriageChange(_ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = (_ISimpleProbeDatabaseEvents_SinkHelper)m_aEventSinkHelpers[index];
						// The Abort handler is matched against the Abort field only, whatever else
						// the same sink could have carried.
						if (sinkHelper.m_AbortActiveCarriageChangeDelegate == null || !sinkHelper.m_AbortActiveCarriageChangeDelegate.Equals(handler))
						{
							continue;
						}
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void add_OnMaxAllowedQualityChanged(_ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
				int dwCookie = 0;
				// The quality-change callback takes no arguments; the sink forwards it as a
				// parameterless call.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnMaxAllowedQualityChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void remove_OnMaxAllowedQualityChanged(_ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = (_ISimpleProbeDatabaseEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Only the sink holding this delegate is removed. Equal delegates in other
						// sinks wait for later calls.
						if (sinkHelper.m_OnMaxAllowedQualityChangedDelegate == null || !sinkHelper.m_OnMaxAllowedQualityChangedDelegate.Equals(handler))
						{
							continue;
						}
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Only stores the container; nothing is looked up until the first handler is added.
		/// </summary>
		public _ISimpleProbeDatabaseEvents_EventProvider(object containerObject)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject, false);
		}

		~_ISimpleProbeDatabaseEvents_EventProvider()
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_ConnectionPoint != null)
				{
					// Unadvises every remaining sink, whichever event it serves, before releasing
					// the shared connection point.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_ISimpleProbeDatabaseEvents_SinkHelper sinkHelper = (_ISimpleProbeDatabaseEvents_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void Dispose()
		{
			// Calls the finalizer through reflection so the cleanup runs immediately, then
			// suppresses finalization. A second Dispose finds the connection point null and does
			// nothing.
			GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
