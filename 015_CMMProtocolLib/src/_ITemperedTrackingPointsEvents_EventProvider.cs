/*
 * Connects .NET handlers for the tracking-point event to the source's COM connection point. The
 * first add finds that point through the weakly held container. Each add advises a new sink helper
 * and records its cookie in a list shared with remove and cleanup. A remove unadvises the first
 * sink whose delegate equals the handler, and drops the connection point when that sink was the
 * last. Access to the shared fields is serialized by locking on the provider.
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
	internal sealed partial class _ITemperedTrackingPointsEvents_EventProvider : _ITemperedTrackingPointsEvents_Event, IDisposable
	{
		/// <summary>
		/// The source is referenced weakly, so it must still be alive when the first handler is
		/// added.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Non-null only between the first add and the removal of the last handler.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
			Guid iID;
			// Interface ID of the tracking-point event interface; its connection point is
			// requested from the container.
			iID = new Guid(new byte[16]
			{
				191,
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

		public void add_TrackingPoint(_ITemperedTrackingPointsEvents_TrackingPointEventHandler handler)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				// Also true after the last handler was removed, which reset this field, so a new
				// connection point lookup follows.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ITemperedTrackingPointsEvents_SinkHelper sinkHelper = new _ITemperedTrackingPointsEvents_SinkHelper();
				int dwCookie = 0;
				// The cookie returned here identifies this sink to the source and is the only way
				// Unadvise can name it later.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_TrackingPointDelegate = handler;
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

		public void remove_TrackingPoint(_ITemperedTrackingPointsEvents_TrackingPointEventHandler handler)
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
						_ITemperedTrackingPointsEvents_SinkHelper sinkHelper = (_ITemperedTrackingPointsEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Equal delegates share target and method; a handler that was never added
						// matches nothing and the call has no effect.
						if (sinkHelper.m_TrackingPointDelegate == null || !sinkHelper.m_TrackingPointDelegate.Equals(handler))
						{
							continue;
						}
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// Example: with three helpers count is 3, so one is removed and the point
						// stays. Only when count was 1 is it released and the list discarded.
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

		public _ITemperedTrackingPointsEvents_EventProvider(object containerObject)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject, false);
		}

		~_ITemperedTrackingPointsEvents_EventProvider()
		{
			bool flag = false;
			try
			{
				Monitor.Enter(this, ref flag);
				if (m_ConnectionPoint != null)
				{
					// Cleanup for every still-subscribed handler, run at finalization or from
					// Dispose.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_ITemperedTrackingPointsEvents_SinkHelper sinkHelper = (_ITemperedTrackingPointsEvents_SinkHelper)m_aEventSinkHelpers[index];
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
			// Invokes the protected finalizer through reflection, then suppresses it so it is not
			// called again by the collector.
			GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
