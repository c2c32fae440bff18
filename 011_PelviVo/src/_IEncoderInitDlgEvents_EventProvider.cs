/*
 * Connects managed handlers to four COM events of the object given to the constructor, using the
 * connection-point protocol. The first handler added to any event finds the connection point
 * through the container held weakly. Every add then creates its own sink helper, advises it and
 * keeps it, with its cookie, in one list shared by all four events. A remove unadvises the first
 * helper holding an equal delegate. When that helper was the last one, the connection point is
 * released and state is reset, so the next add starts over. The finalizer, or Dispose, which runs
 * it, unadvises whatever remains.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace PelviVo
{
        internal sealed partial class _IEncoderInitDlgEvents_EventProvider : _IEncoderInitDlgEvents_Event, IDisposable
        {
                /// <summary>
                /// Held weakly so this provider does not keep the event source alive. It is read
                /// only in Init.
                /// </summary>
                private WeakReference m_wkConnectionPointContainer;
                /// <summary>
                /// Holds the sink helpers of all four events. It is null until the first add and
                /// again after the last remove.
                /// </summary>
                private ArrayList m_aEventSinkHelpers;
                /// <summary>
                /// Null whenever no handler is advised, and each add accessor checks this to decide
                /// whether Init must run first.
                /// </summary>
                private IConnectionPoint m_ConnectionPoint;

                /// <summary>
                /// Called under the lock from an add accessor when m_ConnectionPoint is null. It
                /// finds the connection point and starts a new, empty helper list.
                /// </summary>
                private void Init()
                {
                        IConnectionPoint pConnectionPoint = null;
                        // These 16 bytes are the interface ID of the event interface whose
                        // connection point is requested.
                        Guid guid = new Guid(new byte[] { 0x69, 0xef, 0x20, 2, 0xfb, 0x47, 1, 0x43, 0xb8, 0x73, 8, 1, 0x73, 8, 0x9f, 0x45 });
                        // If the source object has already been collected, Target is null and the
                        // call below throws, leaving the provider uninitialized.
                        IConnectionPointContainer target = (IConnectionPointContainer) this.m_wkConnectionPointContainer.Target;
                        target.FindConnectionPoint(ref guid, out pConnectionPoint);
                        this.m_ConnectionPoint = pConnectionPoint;
                        this.m_aEventSinkHelpers = new ArrayList();
                }

                /// <summary>
                /// The add accessor subscribes one handler per call, and the remove accessor drops
                /// the first helper whose OnAllDone delegate equals the given one.
                /// </summary>
                public event _IEncoderInitDlgEvents_OnAllDoneEventHandler OnAllDone
                {
                        add
                        {
                                // The lock covers the lazy Init and the list, so concurrent adds
                                // cannot both run Init or interleave list changes.
                                lock (this)
                                {
                                        if (this.m_ConnectionPoint == null)
                                        {
                                                this.Init();
                                        }
                                        // Each handler gets a fresh helper, so the source object
                                        // sees one connection per subscribed delegate. Adding the
                                        // same delegate twice gives two connections.
                                        _IEncoderInitDlgEvents_SinkHelper helper = new _IEncoderInitDlgEvents_SinkHelper();
                                        int cookie = 0;
                                        // Advise runs before the helper is stored, so if it
                                        // throws, nothing is added to the list.
                                        this.m_ConnectionPoint.Advise(helper, out cookie);
                                        // The cookie is kept on the helper because Unadvise needs
                                        // it later.
                                        helper.m_dwCookie = cookie;
                                        helper.m_OnAllDoneDelegate = value;
                                        this.m_aEventSinkHelpers.Add(helper);
                                }
                        }
                        remove
                        {
                                lock (this)
                                {
                                        // A null list means nothing was ever added or the last
                                        // helper was already removed, so the remove does nothing.
                                        // An unknown delegate likewise falls through the loop
                                        // unchanged.
                                        if (this.m_aEventSinkHelpers != null)
                                        {
                                                // count is read before RemoveAt, but the loop breaks
                                                // right after a removal, so the old bound is never
                                                // used to index the shortened list.
                                                int count = this.m_aEventSinkHelpers.Count;
                                                for (int i = 0; i < count; i++)
                                                {
                                                        _IEncoderInitDlgEvents_SinkHelper helper = (_IEncoderInitDlgEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                                                        // Each helper has only one delegate field set, so
                                                        // the null check skips helpers of the other three
                                                        // events. Equals matches delegates with the same
                                                        // target and method.
                                                        if (helper.m_OnAllDoneDelegate != null && helper.m_OnAllDoneDelegate.Equals(value))
                                                        {
                                                                this.m_aEventSinkHelpers.RemoveAt(i);
                                                                // Because the helper is removed from the list before
                                                                // Unadvise, it stays out of the list even if
                                                                // Unadvise throws.
                                                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                                                // count is the list size before removal and includes
                                                                // helpers of all four events. For example, with one
                                                                // OnAllDone and one OnTimer handler, the first
                                                                // remove sees 2 and keeps the point open, and the
                                                                // second sees 1 and tears it down.
                                                                if (count <= 1)
                                                                {
                                                                        // Releasing the connection point and nulling both
                                                                        // fields returns the provider to its starting state,
                                                                        // so the next add calls Init again.
                                                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                                                        this.m_ConnectionPoint = null;
                                                                        this.m_aEventSinkHelpers = null;
                                                                }
                                                                // Only the first matching helper is removed, so a
                                                                // delegate added twice needs two removes.
                                                                break;
                                                        }
                                                }
                                        }
                                }
                        }
                }

                /// <summary>
                /// Follows the same pattern as OnAllDone, with the handler kept in
                /// m_OnInitDoneDelegate. Its helpers share the list and connection point with the
                /// other three events.
                /// </summary>
                public event _IEncoderInitDlgEvents_OnInitDoneEventHandler OnInitDone
                {
                        add
                        {
                                lock (this)
                                {
                                        // Init runs here only when no helper of any event is
                                        // currently advised.
                                        if (this.m_ConnectionPoint == null)
                                        {
                                                this.Init();
                                        }
                                        _IEncoderInitDlgEvents_SinkHelper helper = new _IEncoderInitDlgEvents_SinkHelper();
                                        int cookie = 0;
                                        this.m_ConnectionPoint.Advise(helper, out cookie);
                                        helper.m_dwCookie = cookie;
                                        helper.m_OnInitDoneDelegate = value;
                                        this.m_aEventSinkHelpers.Add(helper);
                                }
                        }
                        remove
                        {
                                lock (this)
                                {
                                        if (this.m_aEventSinkHelpers != null)
                                        {
                                                int count = this.m_aEventSinkHelpers.Count;
                                                for (int i = 0; i < count; i++)
                                                {
                                                        _IEncoderInitDlgEvents_SinkHelper helper = (_IEncoderInitDlgEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                                                        // Matching only on m_OnInitDoneDelegate means a
                                                        // delegate also subscribed to another event is
                                                        // removed only from this one.
                                                        if (helper.m_OnInitDoneDelegate != null && helper.m_OnInitDoneDelegate.Equals(value))
                                                        {
                                                                this.m_aEventSinkHelpers.RemoveAt(i);
                                                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                                                if (count <= 1)
                                                                {
                                                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                                                        this.m_ConnectionPoint = null;
                                                                        this.m_aEventSinkHelpers = null;
                                                                }
                                                                break;
                                                        }
                                                }
                                        }
                                }
                        }
                }

                /// <summary>
                /// Follows the same add and remove pattern, with helpers matched by
                /// m_OnCancelledDelegate.
                /// </summary>
                public event _IEncoderInitDlgEvents_OnCancelledEventHandler OnCancelled
                {
                        add
                        {
                                lock (this)
                                {
                                        if (this.m_ConnectionPoint == null)
                                        {
                                                this.Init();
                                        }
                                        _IEncoderInitDlgEvents_SinkHelper helper = new _IEncoderInitDlgEvents_SinkHelper();
                                        int cookie = 0;
                                        this.m_ConnectionPoint.Advise(helper, out cookie);
                                        helper.m_dwCookie = cookie;
                                        helper.m_OnCancelledDelegate = value;
                                        this.m_aEventSinkHelpers.Add(helper);
                                }
                        }
                        remove
                        {
                                lock (this)
                                {
                                        if (this.m_aEventSinkHelpers != null)
                                        {
                                                int count = this.m_aEventSinkHelpers.Count;
                                                for (int i = 0; i < count; i++)
                                                {
                                                        _IEncoderInitDlgEvents_SinkHelper helper = (_IEncoderInitDlgEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                                                        // A helper for another event with an equal delegate
                                                        // is skipped, because its m_OnCancelledDelegate is
                                                        // not set.
                                                        if (helper.m_OnCancelledDelegate != null && helper.m_OnCancelledDelegate.Equals(value))
                                                        {
                                                                this.m_aEventSinkHelpers.RemoveAt(i);
                                                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                                                if (count <= 1)
                                                                {
                                                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                                                        this.m_ConnectionPoint = null;
                                                                        this.m_aEventSinkHelpers = null;
                                                                }
                                                                break;
                                                        }
                                                }
                                        }
                                }
                        }
                }

                /// <summary>
                /// Follows the same pattern again, with the handler stored in m_OnTimerDelegate.
                /// </summary>
                public event _IEncoderInitDlgEvents_OnTimerEventHandler OnTimer
                {
                        add
                        {
                                lock (this)
                                {
                                        if (this.m_ConnectionPoint == null)
                                        {
                                                this.Init();
                                        }
                                        _IEncoderInitDlgEvents_SinkHelper helper = new _IEncoderInitDlgEvents_SinkHelper();
                                        int cookie = 0;
                                        this.m_ConnectionPoint.Advise(helper, out cookie);
                                        helper.m_dwCookie = cookie;
                                        helper.m_OnTimerDelegate = value;
                                        this.m_aEventSinkHelpers.Add(helper);
                                }
                        }
                        remove
                        {
                                lock (this)
                                {
                                        if (this.m_aEventSinkHelpers != null)
                                        {
                                                int count = this.m_aEventSinkHelpers.Count;
                                                for (int i = 0; i < count; i++)
                                                {
                                                        _IEncoderInitDlgEvents_SinkHelper helper = (_IEncoderInitDlgEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                                                        if (helper.m_OnTimerDelegate != null && helper.m_OnTimerDelegate.Equals(value))
                                                        {
                                                                this.m_aEventSinkHelpers.RemoveAt(i);
                                                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                                                // As in the other remove accessors, the last removal
                                                                // of any event closes the shared connection point.
                                                                if (count <= 1)
                                                                {
                                                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                                                        this.m_ConnectionPoint = null;
                                                                        this.m_aEventSinkHelpers = null;
                                                                }
                                                                break;
                                                        }
                                                }
                                        }
                                }
                        }
                }

                /// <summary>
                /// The cast throws InvalidCastException if the object does not expose
                /// IConnectionPointContainer. No connection is made until the first add.
                /// </summary>
                public _IEncoderInitDlgEvents_EventProvider(object container)
                {
                        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container);
                }

                /// <summary>
                /// Runs from the GC or through Dispose. It unadvises every remaining helper's
                /// cookie, then releases the connection point.
                /// </summary>
                ~_IEncoderInitDlgEvents_EventProvider()
                {
                        lock (this)
                        {
                                // A null connection point means Init never ran or every handler
                                // was removed, so nothing is left to undo, which also makes a
                                // second run do nothing.
                                if (this.m_ConnectionPoint != null)
                                {
                                        int count = this.m_aEventSinkHelpers.Count;
                                        // Helpers stay in the list while being unadvised, and the
                                        // list is dropped as a whole afterwards.
                                        for (int i = 0; i < count; i++)
                                        {
                                                _IEncoderInitDlgEvents_SinkHelper helper = (_IEncoderInitDlgEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                        }
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                }
                        }
                }

                /// <summary>
                /// Runs the finalizer's cleanup right away, then stops the GC from running it
                /// again.
                /// </summary>
                public void Dispose()
                {
                        // Looking up object.Finalize and invoking it on this instance dispatches
                        // virtually to the finalizer above, because a C# destructor overrides
                        // Finalize.
                        typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
                        // After this call, the GC will not finalize the object. Calling Dispose
                        // again only repeats a cleanup that finds the connection point already
                        // null.
                        GC.SuppressFinalize(this);
                }
        }
}
