/*
 * Connects a COM connection point to .NET events. Each subscription to an event creates a new sink
 * helper and registers it with the source through IConnectionPoint.Advise. The returned cookie and
 * the handler are stored on that helper, and the helper is kept in one list shared by all events.
 * The connection point is found lazily by Init on the first subscription, from a container held
 * only through a weak reference. Unsubscribing finds the first helper whose delegate for that
 * event equals the handler and unadvises its cookie; if that was the last helper, it releases the
 * connection point and clears both fields, so a later subscription looks it up again. All add,
 * remove and finalizer bodies lock on the instance, and Dispose runs the finalizer body and then
 * suppresses finalization.
 */
namespace CMMSIMULATIONLib
{
    internal sealed partial class _ICMMProtocolEvents_EventProvider : CMMSIMULATIONLib._ICMMProtocolEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Holds the connection point container weakly, so this provider does not by itself keep
        /// the COM object alive; Init reads its Target each time the connection point has to be
        /// found again.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful subscription, across all events, in the order they were
        /// added; Init creates it, and the last removal or the finalizer sets it back to null
        /// together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The single connection point shared by every event; null means nothing is registered and
        /// makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the outgoing interface identified below and starts an
        /// empty helper list; callers run it under the lock and only when m_ConnectionPoint is
        /// null, so replacing the list never drops a registered helper.
        /// </summary>
        private void Init()
        {
            // Guid(byte[]) needs exactly 16 bytes; this value is the interface ID handed to
            // FindConnectionPoint and has to match the source's event interface for a connection
            // point to be found.
            System.Guid guid = new System.Guid(new byte[] { 0xc7, 0x63, 0x33, 0x57, 0xe2, 0xab, 0xd4, 0x11, 0x97, 0xc4, 0x00, 0x10, 0xb5, 0x0a, 0xa7, 0xd5 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ppCP);
            // Assigned before the list is created; if FindConnectionPoint threw, this field is
            // still null and the next add retries Init.
            m_ConnectionPoint = ppCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribing registers a separate COM sink per handler instead of combining handlers into
        /// one multicast delegate, so each handler has its own cookie and can be unadvised alone;
        /// the events below repeat this pattern with a different delegate field.
        /// </summary>
        public event _ICMMProtocolEvents_OnConnectionChangedEventHandler OnConnectionChanged
        {
            // Runs under the instance lock, which also guards every other event's add and remove
            // and the finalizer, because all of them share m_ConnectionPoint and
            // m_aEventSinkHelpers.
            add
            {
                lock (this)
                {
                    // Lazy lookup: the connection point is found on the first subscription and
                    // again after the last removal has released it.
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers h with the COM source and returns a cookie for this one
                    // registration; if it throws, h is never stored and earlier subscribers stay
                    // as they were.
                    m_ConnectionPoint.Advise(h, out cookie);
                    // The cookie is the only handle that remove and the finalizer have for
                    // Unadvise, so it has to live on the helper that goes into the list.
                    h.m_dwCookie = cookie;
                    // Only this event's delegate field is set here; the OnConnectionChanged remove
                    // compares against this field alone, so the handler cannot be removed through
                    // a different event.
                    h.m_OnConnectionChangedDelegate = value;
                    // Subscribing the same handler twice appends two helpers with two cookies;
                    // each remove call takes out one of them.
                    m_aEventSinkHelpers.Add(h);
                }
            }
            // Undoes one subscription by scanning the list from index 0 and removing the first
            // helper whose OnConnectionChanged delegate equals value.
            remove
            {
                lock (this)
                {
                    // A null list means nothing is registered, either before any add or after the
                    // last helper was removed; returning here avoids reading Count on null and
                    // makes removing an unknown handler a no-op.
                    if (m_aEventSinkHelpers == null)
                        return;
                    // Count is read once before the loop: it bounds the scan and, because RemoveAt
                    // does not change this local, also tells whether the removed helper was the
                    // last one.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so another delegate for the
                        // same method and target matches; Equals(null) is false, so a helper added
                        // with a null handler is never matched and stays until the finalizer or
                        // Dispose clears it.
                        if (h.m_OnConnectionChangedDelegate != null && h.m_OnConnectionChangedDelegate.Equals((System.Delegate)value))
                        {
                            // RemoveAt shifts later helpers down one place, which is why the loop
                            // has to stop after this match.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels only this helper's registration by its own cookie, so other
                            // handlers on this and other events stay connected.
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // count is the size before RemoveAt, so 1 means the list is now empty.
                            // Example: with helpers [A, B], removing A sees count 2 and keeps the
                            // connection point; removing B then sees count 1 and releases it.
                            if (count == 1)
                            {
                                // Drops the runtime callable wrapper's reference to the connection
                                // point once no helper needs it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields return to null together, which is the state that add
                                // checks to call Init and remove checks to return early.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal: the list has shrunk while i and count still
                            // reflect the old size, so continuing could index past the end; it
                            // also limits one remove call to one subscription.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern, keyed on m_ContactPointDelegate; its helpers share the list
        /// and connection point with every other event, so list indexes mix helpers of all events.
        /// </summary>
        public event _ICMMProtocolEvents_ContactPointEventHandler ContactPoint
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    // Only the ContactPoint remove reads this field, so this helper can be matched
                    // and unadvised only through that event, or cleared by the finalizer or
                    // Dispose.
                    h.m_ContactPointDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_ContactPointDelegate != null && h.m_ContactPointDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribing here after every handler on all events has been removed calls Init again,
        /// since the last removal left m_ConnectionPoint null.
        /// </summary>
        public event _ICMMProtocolEvents_IntermediatePointEventHandler IntermediatePoint
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_IntermediatePointDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: with list [X on ContactPoint, Y on IntermediatePoint], removing
                        // Y fails this test at i=0 and matches at i=1; count is 2, so Y is
                        // unadvised and the connection point stays for X.
                        if (h.m_IntermediatePointDelegate != null && h.m_IntermediatePointDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern with m_OnCNCStatusChangedDelegate; N handlers on this event produce N
        /// registrations on the COM source, each with its own cookie.
        /// </summary>
        public event _ICMMProtocolEvents_OnCNCStatusChangedEventHandler OnCNCStatusChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_OnCNCStatusChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_OnCNCStatusChangedDelegate != null && h.m_OnCNCStatusChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Reached only after a match; with count 3 this branch is skipped and
                            // the two remaining helpers keep the connection point in use.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers are matched for removal by delegate equality rather than by the helper object
        /// created at add time, so any equal delegate can unsubscribe.
        /// </summary>
        public event _ICMMProtocolEvents_OnCompletionEventHandler OnCompletion
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_OnCompletionDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    // Removing an OnCompletion handler when nothing was ever subscribed on any
                    // event returns here without calling Init or any COM method.
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_OnCompletionDelegate != null && h.m_OnCompletionDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same lazy Init path as the other adds; an exception from Init leaves the add
        /// without creating a helper.
        /// </summary>
        public event _ICMMProtocolEvents_OnCMMParameterChangedEventHandler OnCMMParameterChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_OnCMMParameterChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_OnCMMParameterChangedDelegate != null && h.m_OnCMMParameterChangedDelegate.Equals((System.Delegate)value))
                        {
                            // Removing by index i is sound here because the match was found at
                            // that same index in this pass, and the lock keeps other threads from
                            // changing the list meanwhile.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Duplicate subscriptions of one handler create independent helpers; after two adds, two
        /// removes are needed before the handler is no longer registered.
        /// </summary>
        public event _ICMMProtocolEvents_OnCMMHomedEventHandler OnCMMHomed
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_OnCMMHomedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_OnCMMHomedDelegate != null && h.m_OnCMMHomedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // With two helpers holding the same OnCMMHomed handler, the first
                            // remove sees count 2 and the second sees count 1, so the connection
                            // point is released only on the second.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Because of the lock on this instance, concurrent adds from several threads are
        /// serialized, so Init runs once and the list appends do not interleave.
        /// </summary>
        public event _ICMMProtocolEvents_OnCalibrationModeChangedEventHandler OnCalibrationModeChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    // The handler is attached only after Advise has returned the cookie, and the
                    // helper reaches the list only once both fields are set.
                    h.m_OnCalibrationModeChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_OnCalibrationModeChangedDelegate != null && h.m_OnCalibrationModeChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A remove whose handler is not found on this event scans the whole list and exits without
        /// changing anything, even if the same delegate is subscribed to another event.
        /// </summary>
        public event _ICMMProtocolEvents_ContactPointCalibrationEventHandler ContactPointCalibration
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_ContactPointCalibrationDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test comes first, so Equals is never called on a missing
                        // delegate and helpers with a null field here are skipped.
                        if (h.m_ContactPointCalibrationDelegate != null && h.m_ContactPointCalibrationDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The helper list holds strong references to the helpers and, through their fields, to the
        /// handlers, so a subscriber stays reachable until it is removed here or cleared by the
        /// finalizer or Dispose.
        /// </summary>
        public event _ICMMProtocolEvents_VirtualCommandEventHandler VirtualCommand
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_VirtualCommandDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_VirtualCommandDelegate != null && h.m_VirtualCommandDelegate.Equals((System.Delegate)value))
                        {
                            // Only one helper is taken out per call even when several hold equal
                            // VirtualCommand delegates; the one added earliest goes first.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern with m_EnableModelessDelegate; the add makes a COM call (Advise) while
        /// holding the lock, so adds and removes on every event wait for it to return.
        /// </summary>
        public event _ICMMProtocolEvents_EnableModelessEventHandler EnableModeless
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_EnableModelessDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_EnableModelessDelegate != null && h.m_EnableModelessDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                // Releasing only when the last helper goes keeps one connection
                                // point for as long as any subscription on any event exists.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern with m_TransactionChangedDelegate; every add obtains a fresh cookie from
        /// the source, and this class only hands cookies back to Unadvise.
        /// </summary>
        public event _ICMMProtocolEvents_TransactionChangedEventHandler TransactionChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_TransactionChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_TransactionChangedDelegate != null && h.m_TransactionChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // After this branch, the next TransactionChanged add finds
                            // m_ConnectionPoint null and rebuilds both the lookup and the list
                            // from scratch.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribing a null handler still registers a sink and stores a helper whose delegate is
        /// null; no remove can match it, so only the finalizer or Dispose unadvises it.
        /// </summary>
        public event _ICMMProtocolEvents_RemoteMouseChangedEventHandler RemoteMouseChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_RemoteMouseChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: handlers H1 and H2 added in that order, then H2 removed: i=0
                        // compares H1 with H2 and fails, i=1 matches, and RemoveAt(1) leaves [H1].
                        if (h.m_RemoteMouseChangedDelegate != null && h.m_RemoteMouseChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the connection point shared with all other events; unsubscribing here touches
        /// registrations made through other events only in that it releases the shared connection
        /// point when this was the last helper overall.
        /// </summary>
        public event _ICMMProtocolEvents_RequestDisconnectEventHandler RequestDisconnect
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_RequestDisconnectDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_RequestDisconnectDelegate != null && h.m_RequestDisconnectDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // The check is on the total across all events, not on
                            // RequestDisconnect helpers alone; with one RequestDisconnect and one
                            // ProbeTipChanged helper, count is 2 and nothing is released.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribing and unsubscribing take the instance lock, so they block while the finalizer
        /// body runs through Dispose on another thread.
        /// </summary>
        public event _ICMMProtocolEvents_CNCControllingLockChangedEventHandler CNCControllingLockChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    // If the COM source refuses the sink, Advise throws and the number of helpers
                    // is unchanged.
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_CNCControllingLockChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_CNCControllingLockChangedDelegate != null && h.m_CNCControllingLockChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the handler in m_ProbeTipChangedDelegate on a new helper; apart from that field,
        /// this event's helpers are not distinguished from others in the shared list.
        /// </summary>
        public event _ICMMProtocolEvents_ProbeTipChangedEventHandler ProbeTipChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_ProbeTipChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    // The list can be non-null but empty, for example after Init succeeded and the
                    // first Advise threw; count is then 0 and the loop does nothing.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_ProbeTipChangedDelegate != null && h.m_ProbeTipChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Init runs only under the lock, so two threads subscribing at once cannot both look up
        /// the connection point.
        /// </summary>
        public event _ICMMProtocolEvents_ProbeDatabaseChangedEventHandler ProbeDatabaseChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_ProbeDatabaseChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_ProbeDatabaseChangedDelegate != null && h.m_ProbeDatabaseChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                // On this path ReleaseComObject follows the Unadvise of the last
                                // cookie, so no cookie in the list remains registered when the
                                // connection point is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern; handlers on this event and on VirtualCommand are kept in different helper
        /// fields, so each can be removed only through its own event.
        /// </summary>
        public event _ICMMProtocolEvents_VirtualCommandCalibrationEventHandler VirtualCommandCalibration
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_VirtualCommandCalibrationDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_VirtualCommandCalibrationDelegate != null && h.m_VirtualCommandCalibrationDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared add/remove pattern with m_PreTouchIJKModeChangedDelegate as the key
        /// field.
        /// </summary>
        public event _ICMMProtocolEvents_PreTouchIJKModeChangedEventHandler PreTouchIJKModeChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_PreTouchIJKModeChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_PreTouchIJKModeChangedDelegate != null && h.m_PreTouchIJKModeChangedDelegate.Equals((System.Delegate)value))
                        {
                            // Index i is still valid because the list has not changed since this
                            // helper was read in this iteration.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An add after Dispose finds m_ConnectionPoint null and calls Init, which needs the
        /// container held by the weak reference to still be alive.
        /// </summary>
        public event _ICMMProtocolEvents_OnReadyForCommandEventHandler OnReadyForCommand
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_OnReadyForCommandDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_OnReadyForCommandDelegate != null && h.m_OnReadyForCommandDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // As in every remove, this is the count before RemoveAt, so 1 means
                            // the OnReadyForCommand helper just removed was the only helper of any
                            // event.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A handler subscribed here is later matched only against m_OnRefMarksDelegate; however
        /// adds on different events interleave, the list stays in order of addition.
        /// </summary>
        public event _ICMMProtocolEvents_OnRefMarksEventHandler OnRefMarks
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_OnRefMarksDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A method group naming the same method on the same target produces an
                        // equal delegate, so it can unsubscribe a handler that was added
                        // elsewhere.
                        if (h.m_OnRefMarksDelegate != null && h.m_OnRefMarksDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern with m_OnProtocolErrorDelegate; each subscription costs one Advise call and
        /// one list entry until it is removed.
        /// </summary>
        public event _ICMMProtocolEvents_OnProtocolErrorEventHandler OnProtocolError
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_OnProtocolErrorDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_OnProtocolErrorDelegate != null && h.m_OnProtocolErrorDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // The release happens even if other events were used earlier, as long
                            // as all of their helpers have been removed by now.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern keyed on m_RequestStartTransactionDelegate; its remove is independent of
        /// RequestStopTransaction, even if both hold the same delegate.
        /// </summary>
        public event _ICMMProtocolEvents_RequestStartTransactionEventHandler RequestStartTransaction
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    // cookie starts at 0, but Advise assigns it through the out parameter before
                    // it is stored on the helper.
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_RequestStartTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_RequestStartTransactionDelegate != null && h.m_RequestStartTransactionDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of RequestStartTransaction on m_RequestStopTransactionDelegate; a handler added
        /// to both needs one remove on each event to drop both helpers.
        /// </summary>
        public event _ICMMProtocolEvents_RequestStopTransactionEventHandler RequestStopTransaction
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_RequestStopTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    // count includes helpers of every event, so the scan length grows with all
                    // subscriptions, not only with these.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_RequestStopTransactionDelegate != null && h.m_RequestStopTransactionDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add/remove pattern; MeasuredDataScaleFactorsChanged below uses a separate field, so
        /// the two events are never matched against each other.
        /// </summary>
        public event _ICMMProtocolEvents_MeasuredDataScaleChangedEventHandler MeasuredDataScaleChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_MeasuredDataScaleChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_MeasuredDataScaleChangedDelegate != null && h.m_MeasuredDataScaleChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise has to use the cookie saved at add time; a cookie from a
                            // different helper would cancel a different registration.
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern keyed on m_ProbeDatabaseInstalledDelegate, separate from the field used by
        /// ProbeDatabaseChanged.
        /// </summary>
        public event _ICMMProtocolEvents_ProbeDatabaseInstalledEventHandler ProbeDatabaseInstalled
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_ProbeDatabaseInstalledDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    // Example: with list [P], removing P reads count 1, matches at i=0, unadvises
                    // P and releases the connection point.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_ProbeDatabaseInstalledDelegate != null && h.m_ProbeDatabaseInstalledDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern with m_MeasuredDataScaleFactorsChangedDelegate; a new helper is created on
        /// every add and is never shared with another event.
        /// </summary>
        public event _ICMMProtocolEvents_MeasuredDataScaleFactorsChangedEventHandler MeasuredDataScaleFactorsChanged
        {
            add
            {
                lock (this)
                {
                    // Init may already have run for another event; in that case this add reuses
                    // that connection point.
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_MeasuredDataScaleFactorsChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_MeasuredDataScaleFactorsChangedDelegate != null && h.m_MeasuredDataScaleFactorsChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Last of the events built on the shared pattern, keyed on m_CanEnableChangedDelegate.
        /// </summary>
        public event _ICMMProtocolEvents_CanEnableChangedEventHandler CanEnableChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = new _ICMMProtocolEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(h, out cookie);
                    h.m_dwCookie = cookie;
                    h.m_CanEnableChangedDelegate = value;
                    m_aEventSinkHelpers.Add(h);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (h.m_CanEnableChangedDelegate != null && h.m_CanEnableChangedDelegate.Equals((System.Delegate)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // When this removes the final helper of any event, the next
                            // subscription on any event runs Init again.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only stores the container: the cast throws InvalidCastException for an object that does
        /// not implement IConnectionPointContainer, and no COM call happens until the first add.
        /// </summary>
        public _ICMMProtocolEvents_EventProvider(object container)
        {
            // trackResurrection false makes this a short weak reference, which stops tracking the
            // container once it is finalized.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }
        /// <summary>
        /// Unadvises every helper still in the list, across all events, and then releases the
        /// connection point; it does nothing when m_ConnectionPoint is null, which is the state
        /// after the last removal or after an earlier run.
        /// </summary>
        ~_ICMMProtocolEvents_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // When m_ConnectionPoint is non-null the list is too, because Init creates
                    // both and every path that clears one clears the other.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper h = (CMMSIMULATIONLib._ICMMProtocolEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Unlike remove, helpers are not taken out one at a time; the whole list
                        // is dropped after the loop.
                        m_ConnectionPoint.Unadvise(h.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
        /// <summary>
        /// Runs the finalizer body and then suppresses finalization so the GC does not repeat it; a
        /// second Dispose finds m_ConnectionPoint null and does nothing.
        /// </summary>
        public void Dispose()
        {
            // MethodInfo.Invoke on the virtual Object.Finalize dispatches to this class's
            // finalizer, which C# code cannot call directly.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Called only after the cleanup has returned, so if the invoked finalizer body throws,
            // finalization stays registered and the GC can run it later.
            System.GC.SuppressFinalize(this);
        }
    }
}
