/*
 * Bridges COM connection-point events to a .NET event. Each handler added to
 * ProbeHeadAnglesChanged gets its own sink helper, which is advised on the container's connection
 * point and forwards the angle callbacks to that handler's delegate. The connection point is
 * looked up on the first add and released when the last helper is removed, in the finalizer, or in
 * Dispose. All these paths lock on the provider instance, so adds, removes and teardown run one at
 * a time.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace PHDRIVERLib
{
    internal sealed partial class _IIndexableProbeHeadProtocolEvents_EventProvider : _IIndexableProbeHeadProtocolEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the COM container alive; if the container has
        /// been collected, Target is null and Init cannot look up the connection point.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Sink helpers in the order they were added; each owns one delegate and the cookie needed
        /// to unadvise it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface whose IID is built
        /// from the byte array, then starts an empty helper list. This field and m_ConnectionPoint
        /// are set together and cleared together.
        /// </summary>
        private void Init()
        {
            var ppCP = default(IConnectionPoint);
            var guid = new Guid(new byte[] { 196, 99, 51, 87, 226, 171, 212, 17, 151, 196, 0, 16, 181, 10, 167, 213 });

            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ppCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event _IIndexableProbeHeadProtocolEvents_ProbeHeadAnglesChangedEventHandler ProbeHeadAnglesChanged
        {
            add
            {
                _IIndexableProbeHeadProtocolEvents_SinkHelper sinkHelper;
                int pdwCookie;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // A null connection point means this is the first add, or the last handler was
                    // removed earlier, so the lookup runs again.
                    if (m_ConnectionPoint == null)
                        Init();
                    sinkHelper = new _IIndexableProbeHeadProtocolEvents_SinkHelper();
                    pdwCookie = 0;
                    // Advise is called before the helper is stored, so if Advise throws, nothing
                    // is added to the list.
                    m_ConnectionPoint.Advise((object)sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_ProbeHeadAnglesChangedDelegate = value;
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
                _IIndexableProbeHeadProtocolEvents_SinkHelper aEventSinkHelper;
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
                                aEventSinkHelper = (_IIndexableProbeHeadProtocolEvents_SinkHelper)m_aEventSinkHelpers[index2];
                                // Only the first helper whose delegate equals value is removed.
                                // Adding the same handler twice creates two helpers, so it takes
                                // two removes; removing a handler that was never added changes
                                // nothing.
                                if (aEventSinkHelper.m_ProbeHeadAnglesChangedDelegate != null && aEventSinkHelper.m_ProbeHeadAnglesChangedDelegate.Equals((object)value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index2);
                                    m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // index1 is the count before removal. With two helpers,
                                    // removing one breaks here and keeps the connection point;
                                    // with one helper, the list is now empty, so the connection
                                    // point is released and the next add calls Init again.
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

        public _IIndexableProbeHeadProtocolEvents_EventProvider([In] object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((object)(IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Unadvises every remaining cookie and then releases the connection point. Nothing happens
        /// if no handler was ever added or the last one was already removed.
        /// </summary>
        ~_IIndexableProbeHeadProtocolEvents_EventProvider()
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
                        _IIndexableProbeHeadProtocolEvents_SinkHelper aEventSinkHelper = (_IIndexableProbeHeadProtocolEvents_SinkHelper)m_aEventSinkHelpers[index];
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

        public void Dispose()
        {
            // Runs the finalizer body now through reflection, then suppresses the later finalizer
            // call so the cleanup does not run twice.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize((object)this);
        }
    }
}
