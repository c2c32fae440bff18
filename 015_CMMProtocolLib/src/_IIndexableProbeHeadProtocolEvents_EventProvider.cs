/*
 * Connects .NET handlers for the probe-head angle event to the source's COM connection point. Each
 * added handler gets its own sink helper. That helper is advised on a connection point found
 * lazily through the weakly held container. The cookie it gets back is kept so the same sink can
 * later be unadvised. Removing the last handler, the finalizer or Dispose releases the connection
 * point, and the next add looks it up again. Every path runs under a lock on the provider
 * instance.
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
	internal sealed partial class _IIndexableProbeHeadProtocolEvents_EventProvider : _IIndexableProbeHeadProtocolEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak reference with trackResurrection false, so this provider does not keep the source
		/// alive; Init needs Target to still be the container when it runs.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Set in Init and cleared together with m_ConnectionPoint, so it is non-null exactly while
		/// a connection point is held.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
			Guid iID;
			// Interface ID of the outgoing event interface whose connection point is requested
			// from the container.
			iID = new Guid(new byte[16]
			{
				196,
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

		public void add_ProbeHeadAnglesChanged(_IIndexableProbeHeadProtocolEvents_ProbeHeadAnglesChangedEventHandler handler)
		{
			bool flag = false;
			try
			{
				// The ref flag overload records whether the lock was taken, so the finally block
				// only exits a lock this call holds.
				Monitor.Enter(this, ref flag);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndexableProbeHeadProtocolEvents_SinkHelper sinkHelper = new _IIndexableProbeHeadProtocolEvents_SinkHelper();
				int dwCookie = 0;
				// Advise hands the sink to the source and returns a cookie. The delegate is set
				// afterwards, so a callback arriving in between finds it null and the sink ignores
				// it.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_ProbeHeadAnglesChangedDelegate = handler;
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

		public void remove_ProbeHeadAnglesChanged(_IIndexableProbeHeadProtocolEvents_ProbeHeadAnglesChangedEventHandler handler)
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
						_IIndexableProbeHeadProtocolEvents_SinkHelper sinkHelper = (_IIndexableProbeHeadProtocolEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Delegate equality compares target and method, so another delegate
						// instance for the same method and object also matches. Only the first
						// match is removed, so a handler added twice needs two removals.
						if (sinkHelper.m_ProbeHeadAnglesChangedDelegate == null || !sinkHelper.m_ProbeHeadAnglesChangedDelegate.Equals(handler))
						{
							continue;
						}
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// count is read before RemoveAt. With one helper, count is 1 and the list
						// is now empty, so the point is released and both fields reset. With 2,
						// the other sink stays advised.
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

		public _IIndexableProbeHeadProtocolEvents_EventProvider(object containerObject)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject, false);
		}

		~_IIndexableProbeHeadProtocolEvents_EventProvider()
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_ConnectionPoint != null)
				{
					// Runs only while a connection point is held. Every remaining sink is
					// unadvised before the connection point is released.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_IIndexableProbeHeadProtocolEvents_SinkHelper sinkHelper = (_IIndexableProbeHeadProtocolEvents_SinkHelper)m_aEventSinkHelpers[index];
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
			// Runs the finalizer body through reflection so the cleanup happens now, then stops
			// the collector from calling it a second time.
			GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
