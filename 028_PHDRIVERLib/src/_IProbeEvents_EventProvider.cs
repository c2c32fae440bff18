/*
 * Bridges three probe COM events (angle change, status change and processed message) to .NET
 * events over one shared connection point. Each add creates a separate sink helper with only that
 * event's delegate set, advises it, and stores it in one list shared by all three events. Each
 * remove scans that list for the first helper whose delegate for its own event matches. The
 * connection point is looked up on the first add and released when the shared list becomes empty,
 * in the finalizer, or in Dispose, always under a lock on the provider.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace PHDRIVERLib
{
    internal sealed partial class _IProbeEvents_EventProvider : _IProbeEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the COM container, so the provider does not keep it alive. If the
        /// container has been collected, Target is null and Init cannot look up the connection
        /// point.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One list for all three events, so its count covers handlers of every kind together; each
        /// helper holds one delegate and its Advise cookie.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add and after the last remove; it is set and cleared together with
        /// m_aEventSinkHelpers.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface whose IID is built from the byte
        /// array, and starts a fresh helper list. It runs again after a full teardown.
        /// </summary>
        private void Init()
        {
            var ppCP = default(IConnectionPoint);
            var guid = new Guid(new byte[] { 243, 113, 148, 186, 44, 0, 25, 66, 138, 9, 223, 249, 107, 247, 207, 166 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ppCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event _IProbeEvents_ProbeAngleChangedEventHandler ProbeAngleChanged
        {
            add
            {
                _IProbeEvents_SinkHelper sinkHelper;
                int pdwCookie;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // Reuses the connection point if a handler of any event has already set it up,
                    // so the three events share one lookup.
                    if (m_ConnectionPoint == null)
                        Init();
                    sinkHelper = new _IProbeEvents_SinkHelper();
                    pdwCookie = 0;
                    // The helper is advised before it is stored, so if Advise throws, the list is
                    // left unchanged.
                    m_ConnectionPoint.Advise((object)sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    // Only this event's delegate is set, so this helper ignores the other two
                    // callbacks.
                    sinkHelper.m_ProbeAngleChangedDelegate = value;
                    m_aEventSinkHelpers.Add((object)sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(this);
                }
            }
            remove
            {
                int index1;
                int index2;
                _IProbeEvents_SinkHelper aEventSinkHelper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // A null list means no handler of any event is registered, so this remove does
                    // nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        index1 = m_aEventSinkHelpers.Count;
                        index2 = 0;
                        if (0 < index1)
                        {
                            do
                            {
                                aEventSinkHelper = (_IProbeEvents_SinkHelper)m_aEventSinkHelpers[index2];
                                // Helpers added for the other two events have a null delegate here
                                // and are skipped. Only the first match is removed, so a handler
                                // added twice needs two removes.
                                if (aEventSinkHelper.m_ProbeAngleChangedDelegate != null && aEventSinkHelper.m_ProbeAngleChangedDelegate.Equals((object)value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index2);
                                    m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // index1 counts helpers of all three events before removal.
                                    // For example, one angle handler and one status handler give
                                    // 2: removing the angle handler breaks here and keeps the
                                    // connection point for the status helper, and removing that
                                    // one later sees 1 and releases it.
                                    if (index1 > 1)
                                        break;
                                    // Releasing the connection point and nulling both fields makes
                                    // the next add for any event call Init again.
                                    Marshal.ReleaseComObject((object)m_ConnectionPoint);
                                    m_ConnectionPoint = (IConnectionPoint)null;
                                    m_aEventSinkHelpers = (ArrayList)null;
                                    break;
                                }
                                ++index2;
                            }
                            while (index2 < index1);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(this);
                }
            }
        }

        public event _IProbeEvents_ProbeStatusChangedEventHandler ProbeStatusChanged
        {
            add
            {
                _IProbeEvents_SinkHelper sinkHelper;
                int pdwCookie;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // Uses the same shared lookup as the other events' add accessors.
                    if (m_ConnectionPoint == null)
                        Init();
                    sinkHelper = new _IProbeEvents_SinkHelper();
                    pdwCookie = 0;
                    m_ConnectionPoint.Advise((object)sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    // This helper forwards only status changes.
                    sinkHelper.m_ProbeStatusChangedDelegate = value;
                    m_aEventSinkHelpers.Add((object)sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(this);
                }
            }
            remove
            {
                int index1;
                int index2;
                _IProbeEvents_SinkHelper aEventSinkHelper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (m_aEventSinkHelpers != null)
                    {
                        index1 = m_aEventSinkHelpers.Count;
                        index2 = 0;
                        if (0 < index1)
                        {
                            do
                            {
                                aEventSinkHelper = (_IProbeEvents_SinkHelper)m_aEventSinkHelpers[index2];
                                // Matches only helpers that carry a status delegate; angle and
                                // message helpers are skipped.
                                if (aEventSinkHelper.m_ProbeStatusChangedDelegate != null && aEventSinkHelper.m_ProbeStatusChangedDelegate.Equals((object)value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index2);
                                    m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // The count includes the helpers of all three events, so the
                                    // connection point is released only when this was the last
                                    // handler of any kind.
                                    if (index1 > 1)
                                        break;
                                    Marshal.ReleaseComObject((object)m_ConnectionPoint);
                                    m_ConnectionPoint = (IConnectionPoint)null;
                                    m_aEventSinkHelpers = (ArrayList)null;
                                    break;
                                }
                                ++index2;
                            }
                            while (index2 < index1);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(this);
                }
            }
        }

        public event _IProbeEvents_MessageProcessedEventHandler MessageProcessed
        {
            add
            {
                _IProbeEvents_SinkHelper sinkHelper;
                int pdwCookie;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                        Init();
                    sinkHelper = new _IProbeEvents_SinkHelper();
                    pdwCookie = 0;
                    m_ConnectionPoint.Advise((object)sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    // This helper forwards only processed-message notifications.
                    sinkHelper.m_MessageProcessedDelegate = value;
                    m_aEventSinkHelpers.Add((object)sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(this);
                }
            }
            remove
            {
                int index1;
                int index2;
                _IProbeEvents_SinkHelper aEventSinkHelper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (m_aEventSinkHelpers != null)
                    {
                        index1 = m_aEventSinkHelpers.Count;
                        index2 = 0;
                        if (0 < index1)
                        {
                            do
                            {
                                aEventSinkHelper = (_IProbeEvents_SinkHelper)m_aEventSinkHelpers[index2];
                                // Matches only helpers that carry a message delegate.
                                if (aEventSinkHelper.m_MessageProcessedDelegate != null && aEventSinkHelper.m_MessageProcessedDelegate.Equals((object)value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index2);
                                    m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // Follows the same shared-count rule as the other remove
                                    // accessors: the release happens only when this removal
                                    // empties the list.
                                    if (index1 > 1)
                                        break;
                                    Marshal.ReleaseComObject((object)m_ConnectionPoint);
                                    m_ConnectionPoint = (IConnectionPoint)null;
                                    m_aEventSinkHelpers = (ArrayList)null;
                                    break;
                                }
                                ++index2;
                            }
                            while (index2 < index1);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws at once if the argument is not an IConnectionPointContainer. No
        /// connection point is looked up until the first add.
        /// </summary>
        public _IProbeEvents_EventProvider([In] object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((object)(IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Unadvises the helpers of all three events in list order, then releases the connection
        /// point. If the last handler was already removed, the null check makes this do nothing.
        /// </summary>
        ~_IProbeEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IProbeEvents_SinkHelper aEventSinkHelper = (_IProbeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the finalizer body now through reflection, then suppresses the garbage collector's
        /// own finalizer call so the unadvise and release are not repeated.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize((object)this);
        }
    }
}
