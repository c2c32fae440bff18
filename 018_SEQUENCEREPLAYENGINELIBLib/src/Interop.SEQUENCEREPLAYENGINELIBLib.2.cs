/*
 * Connects a COM connection point to .NET events: subscribing to any of the class's events
 * registers a new _ISequenceReplayEngineEvents_SinkHelper with the container's connection point
 * through Advise and keeps the returned cookie, and unsubscribing finds the matching helper and
 * calls Unadvise. Init looks up the connection point lazily on the first subscription. The
 * connection point is released when the last helper of any event is removed, and the next
 * subscription looks it up again. Every event accessor and the finalizer share m_ConnectionPoint
 * and m_aEventSinkHelpers, and each takes a lock on the provider itself before touching them. The
 * container is held only through a weak reference. Dispose and finalization unadvise every
 * remaining helper and release the connection point.
 */
namespace SEQUENCEREPLAYENGINELIBLib {
    
    
    internal sealed partial class _ISequenceReplayEngineEvents_EventProvider : _ISequenceReplayEngineEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Holds the constructor's container without keeping it alive. Init reads Target every time
        /// it runs, so the container must still be reachable elsewhere when the first subscription
        /// arrives, or the first one after a teardown.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per successful add, across all events, in subscription order. Init
        /// creates it together with m_ConnectionPoint, and teardown sets both to null together.
        /// Outside a running accessor the two are therefore both set or both null, and the
        /// finalizer relies on that pairing.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add calls Init, and null again after the last helper is removed or
        /// after finalization. A non-null value is the only signal the add accessors use to skip
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the outgoing interface identified by the GUID below
        /// and starts an empty helper list. It is called only from add accessors, while the lock is
        /// held and m_ConnectionPoint is null, so it never replaces a live connection point or
        /// discards advised helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The interface id is built from its 16-byte form into a local variable, because
            // FindConnectionPoint takes the id by reference.
            System.Guid tmp = new System.Guid(new byte[] {
                        114,
                        14,
                        179,
                        22,
                        187,
                        141,
                        114,
                        65,
                        179,
                        20,
                        219,
                        245,
                        54,
                        137,
                        83,
                        92});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out pCP);
            // If the weak reference's target has been collected, Target is null and the
            // FindConnectionPoint call above throws before either field is assigned. The same
            // happens when an error result from FindConnectionPoint surfaces as an exception. In
            // both cases the add accessor fails, its finally releases the lock, and the next add
            // runs Init again.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A new list on every Init means no helper from before a teardown is carried over.
            // Teardown only happens once the earlier list has emptied.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribing advises a new sink with the connection point. Unsubscribing removes the
        /// first helper whose OnStatusChanged delegate equals the handler. Every event below
        /// repeats this accessor pattern, differing only in the helper field that is set and
        /// compared.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnStatusChangedEventHandler OnStatusChanged {
            // Each += builds its own helper and makes its own Advise call, even for a handler
            // already subscribed. Adding h twice yields two helpers with two cookies, and the
            // connection point holds both as sinks.
            add {
                bool lockTaken = false;
                try {
                    // This Enter overload sets lockTaken only once the monitor is actually held,
                    // so the finally block exits only a lock this call owns. Because the lock
                    // object is the provider itself, outside code that locks the same instance
                    // contends with subscriptions.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Lazy lookup: the first subscription to any event performs the
                    // FindConnectionPoint call through Init, and so does the first one after the
                    // last subscription was removed.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the helper is stored. If it throws, the helper is
                    // dropped, the list is unchanged, and nothing needs undoing. On success the
                    // connection point holds the helper as a sink and returns a cookie identifying
                    // that registration.
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    // The cookie is the only handle Unadvise accepts. Storing it on the helper
                    // lets both remove and the finalizer cancel this registration later.
                    tmp.m_dwCookie = cookie;
                    // This accessor sets only this event's field on the helper. That is how remove
                    // later tells the helpers of different events apart within the one shared
                    // list.
                    tmp.m_OnStatusChangedDelegate = value;
                    // Appended at the end, so a later remove finds the oldest equal subscription
                    // first.
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Each -= undoes one matching subscription, searching the shared list from the front.
            // A handler that was never added, or a null value, leaves all state as it was.
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // The list is null before the first add and after teardown; removing then does
                    // nothing instead of throwing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        // Captured before any removal. When it is 1, the helper about to be
                        // removed is the last one for every event, not just this one.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                // The ArrayList stores object, so each entry is cast back to the
                                // helper type; the add accessors put nothing else in it.
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // A helper matches when its field for this event is set and equal
                                // to the handler. Delegate Equals compares target and method, and
                                // the invocation list for combined delegates, so a new delegate to
                                // the same instance method still matches.
                                if (((helper.m_OnStatusChangedDelegate != null) 
                                            && ((object.Equals(helper.m_OnStatusChangedDelegate, value) == true)))) {
                                    // Removed before Unadvise runs. The break that follows keeps
                                    // the now-stale count and index from being used on the
                                    // shortened list.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Cancels the registration made under this helper's cookie, so
                                    // the connection point drops the helper as a sink.
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Worked case with list [A: OnStatusChanged h1, B: OnCNCError
                                    // h2]. Removing h1 sees count 2, matches A, unadvises it and
                                    // keeps the connection point for B. Removing h2 afterwards
                                    // sees count 1, so the connection point is released and both
                                    // fields become null.
                                    if ((count == 1)) {
                                        // Releases the runtime callable wrapper obtained in Init.
                                        // Setting the field to null right after means the next add
                                        // calls Init instead of using the released object.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    // Only the first match is removed, so a handler added twice
                                    // needs two -= to disconnect fully.
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lifecycle as OnStatusChanged, keyed on m_OnCNCErrorDelegate. Its helpers share one
        /// list and one connection point with every other event.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCNCErrorEventHandler OnCNCError {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Any event's earlier subscription may already have run Init, in which case
                    // this add reuses that connection point and goes straight to Advise.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    // A failed Advise here leaves the helpers of other events untouched. If Init
                    // ran just before in this same call, the connection point stays cached with an
                    // empty list, and the next add reuses it.
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnCNCErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // This test skips helpers belonging to other events. A helper
                                // added through OnStatusChanged, for example, never has its
                                // OnCNCError field assigned by the add accessors.
                                if (((helper.m_OnCNCErrorDelegate != null) 
                                            && ((object.Equals(helper.m_OnCNCErrorDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Teardown depends on the total across all events. A remaining
                                    // OnStatusChanged subscriber therefore keeps this connection
                                    // point alive after the last OnCNCError handler is removed.
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Accessor pair that stores handlers in m_OnCurrentItemProgressChangedDelegate. Each
        /// subscription costs one Advise call on the connection point while the lock is held.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCurrentItemProgressChangedEventHandler OnCurrentItemProgressChanged {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Checked under the lock, so two threads subscribing at the same moment cannot
                    // both run Init and create two lists.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    // The handler is kept reachable by the helper for as long as the helper stays
                    // in the provider's list.
                    tmp.m_OnCurrentItemProgressChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Two helpers with the same handler for this event look identical
                                // to this test; whichever comes first in the list is the one
                                // unadvised.
                                if (((helper.m_OnCurrentItemProgressChangedDelegate != null) 
                                            && ((object.Equals(helper.m_OnCurrentItemProgressChangedDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Connects OnCursorChanged handlers through their own sink helpers, using the same add and
        /// remove steps as the events above.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCursorChangedEventHandler OnCursorChanged {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    // The cookie lives on the helper itself. The finalizer can therefore unadvise
                    // it later without knowing which event the helper serves.
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnCursorChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // If this event was never subscribed but others were, the list exists, and the
                    // loop below scans it without finding a match.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnCursorChangedDelegate != null) 
                                            && ((object.Equals(helper.m_OnCursorChangedDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Example: with three helpers in the list, count is 3 here, so
                                    // only Unadvise runs and the cached connection point stays for
                                    // the other two.
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Handlers for OnClientChangedCursor. The accessors differ from OnCursorChanged only in
        /// the helper field and handler type they use.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnClientChangedCursorEventHandler OnClientChangedCursor {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // After a teardown the earlier connection point has been released, so this
                    // runs FindConnectionPoint again through the weak reference. That only works
                    // while the container is still alive.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnClientChangedCursorDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        // Worked trace with list [X, Y, Z] and the match at Y: count is 3, index 0
                        // fails the test and index becomes 1, then Y is removed and unadvised and
                        // the loop breaks, leaving [X, Z].
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Comparing by Equals instead of reference identity lets -= with a
                                // newly created delegate remove an earlier subscription to the
                                // same method and target.
                                if (((helper.m_OnClientChangedCursorDelegate != null) 
                                            && ((object.Equals(helper.m_OnClientChangedCursorDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnRewindAll subscriptions, stored in m_OnRewindAllDelegate on one helper per +=.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnRewindAllEventHandler OnRewindAll {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    // Advise is a call into the COM object made while the provider's lock is held.
                    // A subscriber on another thread waits until it returns.
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnRewindAllDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Reading the list field under the same lock as the add accessors means this
                    // check cannot see a list that teardown is halfway through clearing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnRewindAllDelegate != null) 
                                            && ((object.Equals(helper.m_OnRewindAllDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise also runs under the lock. If it throws, the helper
                                    // has already left the list, and the exception propagates once
                                    // the finally has released the lock.
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnRewindOne accessors. Whether it is subscribed is independent of OnRewindAll, since
        /// each += makes its own Advise call.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnRewindOneEventHandler OnRewindOne {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        // Init is only reached when no connection point is cached. It never runs
                        // twice without a teardown in between.
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    // The handler reference passed to += is stored as given; the helper list keeps
                    // it reachable until a matching -= or a teardown.
                    tmp.m_OnRewindOneDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnRewindOneDelegate != null) 
                                            && ((object.Equals(helper.m_OnRewindOneDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // The count == 1 test uses the size taken before RemoveAt, so
                                    // when it passes the list has just become empty.
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Accessors for OnPlayItem, backed by m_OnPlayItemDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnPlayItemEventHandler OnPlayItem {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    // The cookie is written before the helper joins the list, so any helper that
                    // remove or the finalizer reads already has its cookie set.
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnPlayItemDelegate = value;
                    // The helper is stored only after both the cookie and the delegate are set.
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // A null value never matches here, because Equals on a non-null
                                // delegate with null returns false.
                                if (((helper.m_OnPlayItemDelegate != null) 
                                            && ((object.Equals(helper.m_OnPlayItemDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Only reached on the single-helper list. Releasing the
                                    // wrapper and nulling both fields returns the provider to its
                                    // state before the first subscription.
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscription accessors for OnCompleteOne, backed by m_OnCompleteOneDelegate on a helper
        /// created for each subscription.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCompleteOneEventHandler OnCompleteOne {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // A null m_ConnectionPoint is the only trigger for Init. The list is not
                    // tested here because Init creates it in the same step.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnCompleteOneDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            // A do-while is used after the count > 0 check; the loop reads indexes
                            // 0 to count - 1 at most.
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnCompleteOneDelegate != null) 
                                            && ((object.Equals(helper.m_OnCompleteOneDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // The cookie passed here is the one Advise returned in this
                                    // event's add accessor, so each registration is cancelled
                                    // exactly once through this path.
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Accessors for OnCompleteAll. They are advised independently of OnCompleteOne;
        /// subscribing to one does not subscribe to the other.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCompleteAllEventHandler OnCompleteAll {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnCompleteAllDelegate = value;
                    // After this add the list holds one more entry. With n subscriptions in total
                    // across events, n cookies are outstanding on the one connection point.
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnCompleteAllDelegate != null) 
                                            && ((object.Equals(helper.m_OnCompleteAllDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Releasing only here, not after each Unadvise, keeps one
                                    // wrapper alive for as long as any subscription remains.
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnAbortedCurrent subscriptions, kept in m_OnAbortedCurrentDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnAbortedCurrentEventHandler OnAbortedCurrent {
            add {
                bool lockTaken = false;
                try {
                    // Lock acquisition is the first step inside try. If it is interrupted before
                    // the monitor is held, lockTaken stays false and the finally skips Exit.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnAbortedCurrentDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Unsubscribing before any subscription, or after Dispose, lands here with a
                    // null list and returns without touching the connection point.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // The null test comes first, so Equals is only called on helpers
                                // that actually carry an OnAbortedCurrent handler.
                                if (((helper.m_OnAbortedCurrentDelegate != null) 
                                            && ((object.Equals(helper.m_OnAbortedCurrentDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnUpdatePending accessors, following the same add, Advise, store and search, Unadvise,
        /// release sequence.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnUpdatePendingEventHandler OnUpdatePending {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    // One Advise per +=, so subscribing the same handler in a loop registers that
                    // many sinks on the connection point.
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnUpdatePendingDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // The match is by value equality of the delegate field, which is
                                // checked against the handler passed to -=.
                                if (((helper.m_OnUpdatePendingDelegate != null) 
                                            && ((object.Equals(helper.m_OnUpdatePendingDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnUpdateStarted accessors, backed by m_OnUpdateStartedDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnUpdateStartedEventHandler OnUpdateStarted {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnUpdateStartedDelegate = value;
                    // The list is in subscription order. Removal always scans from index 0, so
                    // earlier entries are checked first.
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnUpdateStartedDelegate != null) 
                                            && ((object.Equals(helper.m_OnUpdateStartedDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // If another event still has helpers, count is above 1 and the
                                    // connection point stays cached for them.
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnUpdateCompleted accessors, backed by m_OnUpdateCompletedDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnUpdateCompletedEventHandler OnUpdateCompleted {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    // If this throws, the exception leaves the accessor after the finally releases
                    // the lock, and the subscriber is not registered.
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnUpdateCompletedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnUpdateCompletedDelegate != null) 
                                            && ((object.Equals(helper.m_OnUpdateCompletedDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        // After this release, a later += on any event starts over
                                        // with Init and a new empty list.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnQueuedMovesUpdated accessors, backed by m_OnQueuedMovesUpdatedDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnQueuedMovesUpdatedEventHandler OnQueuedMovesUpdated {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        // The lazy lookup is shared: the first += to this event can be the one
                        // that runs Init for all the others.
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnQueuedMovesUpdatedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnQueuedMovesUpdatedDelegate != null) 
                                            && ((object.Equals(helper.m_OnQueuedMovesUpdatedDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise is given only the stored cookie. The helper object
                                    // itself is not passed back to the connection point.
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnCollisionPredicted accessors, backed by m_OnCollisionPredictedDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCollisionPredictedEventHandler OnCollisionPredicted {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    // Setting the field marks this helper as belonging to OnCollisionPredicted for
                    // the remove accessor's search.
                    tmp.m_OnCollisionPredictedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnCollisionPredictedDelegate != null) 
                                            && ((object.Equals(helper.m_OnCollisionPredictedDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        // Release and nulling happen inside the lock, so a
                                        // concurrent += waits and then sees m_ConnectionPoint null
                                        // and runs Init.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnCollisionSettingsChanged accessors, backed by m_OnCollisionSettingsChangedDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCollisionSettingsChangedEventHandler OnCollisionSettingsChanged {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnCollisionSettingsChangedDelegate = value;
                    // The list grows by one per successful +=. Helpers are never reused between
                    // subscriptions.
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Without the break below, a second equal handler would be
                                // compared against indexes shifted by the removal; the break makes
                                // -= act on one helper only.
                                if (((helper.m_OnCollisionSettingsChangedDelegate != null) 
                                            && ((object.Equals(helper.m_OnCollisionSettingsChangedDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnCNCErrorMultiColumn accessors. They are separate from OnCNCError, with their own
        /// handler type and helper field.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCNCErrorMultiColumnEventHandler OnCNCErrorMultiColumn {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    // The helper object is what the connection point keeps as the sink for this
                    // registration.
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnCNCErrorMultiColumnDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // A handler subscribed to OnCNCError does not match here, even if
                                // it is the same delegate object, because only the
                                // OnCNCErrorMultiColumn field is compared.
                                if (((helper.m_OnCNCErrorMultiColumnDelegate != null) 
                                            && ((object.Equals(helper.m_OnCNCErrorMultiColumnDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnMultiColumnReplayBegin accessors, backed by m_OnMultiColumnReplayBeginDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnMultiColumnReplayBeginEventHandler OnMultiColumnReplayBegin {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Init may throw here if the container is gone. The finally below still
                    // releases the lock.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnMultiColumnReplayBeginDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnMultiColumnReplayBeginDelegate != null) 
                                            && ((object.Equals(helper.m_OnMultiColumnReplayBeginDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // The connection point is still the one from Init at this
                                    // point; it is only released below when this was the final
                                    // helper.
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnMultiColumnReplayComplete accessors, backed by m_OnMultiColumnReplayCompleteDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnMultiColumnReplayCompleteEventHandler OnMultiColumnReplayComplete {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnMultiColumnReplayCompleteDelegate = value;
                    // After this line the subscription can be undone either by a matching -= or
                    // all at once by Dispose or finalization.
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnMultiColumnReplayCompleteDelegate != null) 
                                            && ((object.Equals(helper.m_OnMultiColumnReplayCompleteDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Worked case: one OnMultiColumnReplayComplete helper and
                                    // nothing else means count is 1, so this -= also releases the
                                    // connection point.
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnMultiColumnReplayReset accessors, backed by m_OnMultiColumnReplayResetDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnMultiColumnReplayResetEventHandler OnMultiColumnReplayReset {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    // The out cookie is only meaningful once Advise returns normally; the zero
                    // assigned above is overwritten.
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnMultiColumnReplayResetDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // A helper added by another event's accessor has a different field
                                // set, so it fails this test and the search moves on.
                                if (((helper.m_OnMultiColumnReplayResetDelegate != null) 
                                            && ((object.Equals(helper.m_OnMultiColumnReplayResetDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnCNCWarning accessors, backed by m_OnCNCWarningDelegate.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCNCWarningEventHandler OnCNCWarning {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    // As with every event here, the delegate is assigned after Advise has already
                    // returned its cookie.
                    tmp.m_OnCNCWarningDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnCNCWarningDelegate != null) 
                                            && ((object.Equals(helper.m_OnCNCWarningDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Teardown is tied to the shared count, not to this event
                                    // alone.
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// OnCNCWarningMultiColumn accessors, backed by m_OnCNCWarningMultiColumnDelegate; the last
        /// event pair in the class.
        /// </summary>
        public event _ISequenceReplayEngineEvents_OnCNCWarningMultiColumnEventHandler OnCNCWarningMultiColumn {
            add {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISequenceReplayEngineEvents_SinkHelper tmp = new _ISequenceReplayEngineEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(tmp)), out cookie);
                    tmp.m_dwCookie = cookie;
                    // Only this one field is set on the new helper.
                    tmp.m_OnCNCWarningMultiColumnDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(tmp)));
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _ISequenceReplayEngineEvents_SinkHelper helper = ((_ISequenceReplayEngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_OnCNCWarningMultiColumnDelegate != null) 
                                            && ((object.Equals(helper.m_OnCNCWarningMultiColumnDelegate, value) == true)))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // When this -= removes the only remaining helper, the provider
                                    // ends with no connection point and no list, just as before
                                    // the first +=.
                                    if ((count == 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast to IConnectionPointContainer happens here, so an object that cannot be treated
        /// as one fails at construction instead of at the first subscription. Only a weak reference
        /// is kept, with trackResurrection false, so the provider does not extend the container's
        /// lifetime; Init is its only reader.
        /// </summary>
        public _ISequenceReplayEngineEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Unadvises every remaining helper and releases the connection point once. When
        /// m_ConnectionPoint is null (no subscription yet, all removed, or already torn down) it
        /// does nothing. It runs either from the garbage collector or from Dispose.
        /// </summary>
        ~_ISequenceReplayEngineEvents_EventProvider() {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // m_aEventSinkHelpers is non-null whenever m_ConnectionPoint is, because Init sets
                // both and teardown clears both. The Count read below relies on that pairing.
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    // Every cookie is cancelled, whichever event its helper served. Unlike remove,
                    // nothing is taken out of the list during the loop; the whole list is dropped
                    // below.
                    for (int index = 0; index < count; index++) {
                        _ISequenceReplayEngineEvents_SinkHelper helper = (_ISequenceReplayEngineEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // A single release follows all the Unadvise calls, since every helper was
                    // advised on this same connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Clearing both fields makes a second run, such as a repeated Dispose, skip
                    // this block entirely. A later += would look the connection point up again
                    // through Init.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Performs the same teardown as finalization at a time the caller chooses: every
        /// subscription of every event is unadvised at once, instead of needing a -= per handler. A
        /// second call finds m_ConnectionPoint null and changes nothing.
        /// </summary>
        public void Dispose() {
            // Finalization is run through reflection here. SuppressFinalize afterwards keeps the runtime
            // from running it a second time for this object.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Reached only if the finalizer call returned normally. An exception thrown inside it
            // comes out of Invoke wrapped in TargetInvocationException and skips this line.
            System.GC.SuppressFinalize(this);
        }
    }
}
