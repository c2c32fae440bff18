/*
 * Connects .NET delegates to a COM connection-point event source. Each add_ method opens its own
 * Advise connection for one handler: it wraps the delegate in a new sink helper and stores the
 * cookie it gets back. Each remove_ method finds the first helper holding an equal delegate,
 * unadvises that cookie and drops the helper. Init fetches the connection point on demand, and it
 * is released when the last helper goes, so the connection point and the helper list are set and
 * cleared together. Every access to that shared state runs under a Monitor lock on the instance.
 * The destructor, which Dispose also calls, closes whatever connections remain.
 */
namespace PROBEDATABASELib {
    internal sealed partial class _ICarriageEvents_EventProvider : _ICarriageEvents_Event, System.IDisposable {
        /// <summary>
        /// Refers to the container given to the constructor without keeping it alive. Init reads it
        /// each time the connection point has to be looked up again, so the container must still be
        /// reachable whenever a handler is added while no connection point is held.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one entry per open Advise connection, in the order the handlers were added, and is
        /// shared by every event type. The add_ methods set only the cookie and one delegate field
        /// on each entry, so the remove_ methods tell entries apart by which delegate field is
        /// non-null. It is null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Set by Init and cleared together with the helper list. The add_ methods test it for null
        /// to decide whether Init must run. It is released through Marshal.ReleaseComObject when a
        /// removal empties the list, or when the destructor runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            // FindConnectionPoint returns its result through an out parameter, so the result lands
            // in this local first. The field is written only after the call returns. If the lookup
            // throws, the field stays null and the next add_ call runs Init again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            // Identifier of the outgoing event interface, given as its sixteen raw bytes. It is
            // passed by ref so the container can return the connection point that serves that
            // interface.
            System.Guid GUID_ICarriageEvents = new System.Guid(new byte[] { 33, 13, 59, 141, 136, 89, 212, 17, 151, 168, 0, 16, 181, 10, 167, 213 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref GUID_ICarriageEvents, out connectionPoint);
            // Reached only if the lookup succeeded. If the container has already been collected,
            // Target in the statement above is null and the lookup throws before this assignment,
            // leaving the provider unchanged.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint);
            // A new empty list goes with every new connection point, because the remove_ methods
            // and the destructor null the list at the same moment they release the connection
            // point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Registers a handler by opening a connection just for it. Each call makes its own Advise
        /// call and its own list entry, even for a delegate that is already registered. Adding the
        /// same handler twice therefore gives the source two sinks, and it takes two matching
        /// removes to close both.
        /// </summary>
        public void add_ProbeHeadChanged(_ICarriageEvents_ProbeHeadChangedEventHandler value) {
            bool lockTaken=false;
            try{
                // Monitor.Enter sets lockTaken only once the lock is held, so the finally block
                // releases only a lock that was actually taken. Every accessor and the destructor
                // lock this same instance, so Init, Advise and list updates never interleave.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Fetches the connection point on the first registration of any event, and again
                // after a removal released everything.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                // Advise hands the new helper to the event source as its sink and returns a cookie
                // for this one connection. If Advise throws, nothing is added to the list and the
                // finally block still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Stored on the helper because remove_ProbeHeadChanged and the destructor need
                // exactly this value to call Unadvise.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ProbeHeadChangedDelegate = value;
                // Appended only after Advise has succeeded, so every entry in the list stands for
                // an open connection.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Undoes one earlier add_ProbeHeadChanged. It scans the helpers in insertion order, takes
        /// the first whose ProbeHeadChanged delegate equals value, unadvises it and stops. A
        /// delegate that was never added, or a null value, matches nothing and the call changes
        /// nothing.
        /// </summary>
        public void remove_ProbeHeadChanged(_ICarriageEvents_ProbeHeadChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means no connection is open, either before the first add or after
                // the last handler was removed, so there is nothing to undo.
                if ((this.m_aEventSinkHelpers!=null)) {
                    // Size before any removal. It is safe as the loop bound because the loop
                    // breaks right after its single RemoveAt, so the shortened list is never
                    // indexed.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The null test skips helpers registered for other events, since each
                        // helper carries only the delegate it was added with. Delegate.Equals
                        // compares target and method, so a separately created delegate for the
                        // same method on the same target also matches.
                        if (((sinkHelper.m_ProbeHeadChangedDelegate!=null)&&sinkHelper.m_ProbeHeadChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Closes only this helper's connection. Other handlers of this event
                            // and of every other event stay connected.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // True only when the list held one entry before the removal, so it is
                            // now empty. With two handlers added, the first remove sees count 2
                            // and keeps the connection point; the second sees count 1 and releases
                            // it.
                            if ((count<=1)) {
                                // Releasing the runtime wrapper and nulling both fields returns
                                // the provider to its starting state, so the next add_ call runs
                                // Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Removes one registration per call, mirroring the one connection each
                            // add_ call opened.
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Takes the same path as add_ProbeHeadChanged but fills m_ActiveToolChangedDelegate.
        /// Handlers of all events share one connection point and one list, so Init runs only for
        /// whichever event is subscribed first.
        /// </summary>
        public void add_ActiveToolChanged(_ICarriageEvents_ActiveToolChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // remove_ActiveToolChanged searches this field later. No other delegate field is
                // set on this helper here.
                sinkHelper.m_ActiveToolChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Removes the first helper whose ActiveToolChanged delegate equals value. Because count
        /// covers the helpers of every event, removing the last ActiveToolChanged handler keeps the
        /// connection point while handlers of other events remain.
        /// </summary>
        public void remove_ActiveToolChanged(_ICarriageEvents_ActiveToolChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ActiveToolChangedDelegate!=null)&&sinkHelper.m_ActiveToolChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, one ActiveToolChanged handler plus one Loaded handler
                            // give count 2. Removing the ActiveToolChanged handler then leaves the
                            // connection point open for the Loaded handler.
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The lock covers both the null check and Init, so two threads adding at the same moment
        /// cannot both find a null connection point and run Init twice.
        /// </summary>
        public void add_ActiveSensorChanged(_ICarriageEvents_ActiveSensorChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this delegate field is set, which is what lets remove_ActiveSensorChanged
                // pick out this entry among helpers of other events.
                sinkHelper.m_ActiveSensorChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Compares only the ActiveSensorChanged field. A delegate registered through a different
        /// add_ method is never removed here, even if it has the same target and method.
        /// </summary>
        public void remove_ActiveSensorChanged(_ICarriageEvents_ActiveSensorChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers of other events have a null ActiveSensorChanged field and fail
                        // the first test, so Equals is never called on them.
                        if (((sinkHelper.m_ActiveSensorChangedDelegate!=null)&&sinkHelper.m_ActiveSensorChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// A null value is accepted: a connection is opened and the helper is stored with a null
        /// delegate. Because remove_ActiveTipChanged skips null fields, such an entry stays until
        /// the destructor or Dispose unadvises it.
        /// </summary>
        public void add_ActiveTipChanged(_ICarriageEvents_ActiveTipChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This field is the only link from the list entry back to the caller's handler.
                sinkHelper.m_ActiveTipChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Scans every helper in a straight line, so the cost grows with the number of
        /// registrations across all events, not only ActiveTipChanged ones.
        /// </summary>
        public void remove_ActiveTipChanged(_ICarriageEvents_ActiveTipChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ActiveTipChangedDelegate!=null)&&sinkHelper.m_ActiveTipChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Releases the connection point even if the helper removed just now
                            // was the only one, whichever event it served.
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Order of registration matters only on removal. When two equal delegates are added, the
        /// remove_ method unadvises the earlier one first.
        /// </summary>
        public void add_CalibrationStatusChanged(_ICarriageEvents_CalibrationStatusChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Each added handler goes into its own helper, so one list entry never holds two
                // CalibrationStatusChanged handlers.
                sinkHelper.m_CalibrationStatusChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// When the match sits at index i, RemoveAt shifts the later entries down by one. The break
        /// right after means those shifted positions are never revisited.
        /// </summary>
        public void remove_CalibrationStatusChanged(_ICarriageEvents_CalibrationStatusChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_CalibrationStatusChangedDelegate!=null)&&sinkHelper.m_CalibrationStatusChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The cookie and delegate are written after Advise returns, and the lock stays held
        /// through both writes and the Add. So neither a remove_ call nor the destructor can see
        /// this helper in the list half filled.
        /// </summary>
        public void add_ProbeHeadPositionChanged(_ICarriageEvents_ProbeHeadPositionChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ProbeHeadPositionChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Holds the lock across the search, the Unadvise and any release. A concurrent add_ call
        /// therefore sees either the old open connection point or the nulled one, and in the second
        /// case runs Init.
        /// </summary>
        public void remove_ProbeHeadPositionChanged(_ICarriageEvents_ProbeHeadPositionChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ProbeHeadPositionChangedDelegate!=null)&&sinkHelper.m_ProbeHeadPositionChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// After a full release by a remove_ method, Init asks the container again and creates a
        /// new list. Cookies from the released connection point are gone with their helpers and are
        /// not reused.
        /// </summary>
        public void add_ConfigurationChanged(_ICarriageEvents_ConfigurationChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ConfigurationChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Calling this after the last handler of every event was already removed does nothing and
        /// throws nothing, because the list is then null.
        /// </summary>
        public void remove_ConfigurationChanged(_ICarriageEvents_ConfigurationChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ConfigurationChangedDelegate!=null)&&sinkHelper.m_ConfigurationChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// A failure inside Init, such as the container no longer being reachable, propagates to
        /// the caller. The connection point stays null and no helper is added.
        /// </summary>
        public void add_ExtendsChanged(_ICarriageEvents_ExtendsChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // A delegate stored here can be removed only through remove_ExtendsChanged, since
                // that is the only method that reads this field.
                sinkHelper.m_ExtendsChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Matches by value equality of the delegate. With two subscriptions of one method on one
        /// target, each call removes one; the second call also releases the connection point if
        /// nothing else is registered.
        /// </summary>
        public void remove_ExtendsChanged(_ICarriageEvents_ExtendsChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ExtendsChangedDelegate!=null)&&sinkHelper.m_ExtendsChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Each Loaded handler costs its own connection on the source: ten handlers mean ten Advise
        /// calls and ten cookies, not one shared sink.
        /// </summary>
        public void add_Loaded(_ICarriageEvents_LoadedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LoadedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Releases the connection point when this removal empties the list, whichever event the
        /// remaining helpers had belonged to.
        /// </summary>
        public void remove_Loaded(_ICarriageEvents_LoadedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_LoadedDelegate!=null)&&sinkHelper.m_LoadedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The helper is the sink object passed to Advise. The list keeps a managed reference to
        /// it, with its cookie, for as long as it stays registered.
        /// </summary>
        public void add_ProbeTipAdded(_ICarriageEvents_ProbeTipAddedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ProbeTipAddedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The cookie unadvised here is the one stored on the matched helper, so the call closes
        /// exactly the connection that the matching add_ProbeTipAdded opened.
        /// </summary>
        public void remove_ProbeTipAdded(_ICarriageEvents_ProbeTipAddedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ProbeTipAddedDelegate!=null)&&sinkHelper.m_ProbeTipAddedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Like add_ProbeTipAdded but fills m_ProbeTipDeletedDelegate. Because the two events use
        /// separate fields, subscribing one handler to both takes two adds, two connections and two
        /// removes.
        /// </summary>
        public void add_ProbeTipDeleted(_ICarriageEvents_ProbeTipDeletedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ProbeTipDeletedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// An empty list and a list with no match behave the same: the loop ends without changes
        /// and the lock is released.
        /// </summary>
        public void remove_ProbeTipDeleted(_ICarriageEvents_ProbeTipDeletedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ProbeTipDeletedDelegate!=null)&&sinkHelper.m_ProbeTipDeletedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Started and ended transaction events are separate registrations. Nothing here pairs
        /// them, so either one can be subscribed or removed alone.
        /// </summary>
        public void add_ProbeToolTransactionStarted(_ICarriageEvents_ProbeToolTransactionStartedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ProbeToolTransactionStartedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Removing a started handler leaves any ended handler connected, since that handler lives
        /// in its own helper with its own cookie.
        /// </summary>
        public void remove_ProbeToolTransactionStarted(_ICarriageEvents_ProbeToolTransactionStartedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ProbeToolTransactionStartedDelegate!=null)&&sinkHelper.m_ProbeToolTransactionStartedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// If this is the first subscription of any event, the connection-point lookup in Init
        /// happens here, under the lock.
        /// </summary>
        public void add_ProbeToolTransactionEnded(_ICarriageEvents_ProbeToolTransactionEndedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ProbeToolTransactionEndedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// If the matched helper was the only entry, count is 1, so the provider unadvises it and
        /// then releases the connection point and nulls the list.
        /// </summary>
        public void remove_ProbeToolTransactionEnded(_ICarriageEvents_ProbeToolTransactionEndedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ProbeToolTransactionEndedDelegate!=null)&&sinkHelper.m_ProbeToolTransactionEndedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Both the cookie and the delegate are set before the helper appears in the list, so the
        /// order of these two writes makes no difference to other accessors.
        /// </summary>
        public void add_UserNameChanged(_ICarriageEvents_UserNameChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UserNameChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Delegate.Equals on a multicast delegate compares whole invocation lists. A combined
        /// handler that was added as one value must therefore be removed with an equal combined
        /// value; removing one of its parts finds no match.
        /// </summary>
        public void remove_UserNameChanged(_ICarriageEvents_UserNameChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_UserNameChangedDelegate!=null)&&sinkHelper.m_UserNameChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Adds one list entry per call. Repeated adds without removes keep growing the list, and
        /// each entry keeps a connection open on the source.
        /// </summary>
        public void add_ColumnNameChanged(_ICarriageEvents_ColumnNameChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ColumnNameChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The cast works for every entry because the add_ methods append only sink helpers to this
        /// list.
        /// </summary>
        public void remove_ColumnNameChanged(_ICarriageEvents_ColumnNameChangedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ColumnNameChangedDelegate!=null)&&sinkHelper.m_ColumnNameChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Same four steps as the other add_ methods: open a connection, store the cookie, record
        /// the delegate, append. This one writes m_RequestProbeToolChangeDelegate.
        /// </summary>
        public void add_RequestProbeToolChange(_ICarriageEvents_RequestProbeToolChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RequestProbeToolChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Removes one RequestProbeToolChange registration. Request handlers of probe sensors, tips
        /// or sub-assemblies each sit in their own helpers and are unaffected.
        /// </summary>
        public void remove_RequestProbeToolChange(_ICarriageEvents_RequestProbeToolChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_RequestProbeToolChangeDelegate!=null)&&sinkHelper.m_RequestProbeToolChangeDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// If Advise fails, the helper is discarded and the list and the connection point stay as
        /// they were. The connection point may still be non-null from Init, ready for the next add.
        /// </summary>
        public void add_RequestProbeSensorChange(_ICarriageEvents_RequestProbeSensorChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RequestProbeSensorChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The lock is released in finally even if Unadvise or ReleaseComObject throws, so a failed
        /// removal does not block later calls.
        /// </summary>
        public void remove_RequestProbeSensorChange(_ICarriageEvents_RequestProbeSensorChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_RequestProbeSensorChangeDelegate!=null)&&sinkHelper.m_RequestProbeSensorChangeDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Registering here while other events already have handlers only adds a connection; the
        /// existing connection point is reused without calling Init.
        /// </summary>
        public void add_RequestProbeTipChange(_ICarriageEvents_RequestProbeTipChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RequestProbeTipChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Helper fields are checked in list order, so with several equal RequestProbeTipChange
        /// delegates the one added earliest is removed first.
        /// </summary>
        public void remove_RequestProbeTipChange(_ICarriageEvents_RequestProbeTipChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_RequestProbeTipChangeDelegate!=null)&&sinkHelper.m_RequestProbeTipChangeDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The value is stored as given, without checks. Equality on this stored field is what
        /// remove_RequestManualSubAssemblyChange later relies on.
        /// </summary>
        public void add_RequestManualSubAssemblyChange(_ICarriageEvents_RequestManualSubAssemblyChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RequestManualSubAssemblyChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// If value was never added through add_RequestManualSubAssemblyChange, the scan visits
        /// every helper, finds no match and leaves everything open.
        /// </summary>
        public void remove_RequestManualSubAssemblyChange(_ICarriageEvents_RequestManualSubAssemblyChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_RequestManualSubAssemblyChangeDelegate!=null)&&sinkHelper.m_RequestManualSubAssemblyChangeDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Fills m_MultiColumnOffsetTransformChangeDelegate on a new helper; the cookie from Advise
        /// ties that helper to its connection.
        /// </summary>
        public void add_MultiColumnOffsetTransformChange(_ICarriageEvents_MultiColumnOffsetTransformChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MultiColumnOffsetTransformChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The release condition uses the size of the whole list, so the connection point is
        /// released only once no handler of any event remains.
        /// </summary>
        public void remove_MultiColumnOffsetTransformChange(_ICarriageEvents_MultiColumnOffsetTransformChangeEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MultiColumnOffsetTransformChangeDelegate!=null)&&sinkHelper.m_MultiColumnOffsetTransformChangeDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// As with the other add_ methods, the lock is held through the call into the COM source,
        /// so the list update and the Advise result are recorded together.
        /// </summary>
        public void add_RackTransactionStarted(_ICarriageEvents_RackTransactionStartedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RackTransactionStartedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Unadvises by the stored cookie and then stops. Any other RackTransactionStarted
        /// handlers, including duplicates of this one, stay connected.
        /// </summary>
        public void remove_RackTransactionStarted(_ICarriageEvents_RackTransactionStartedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_RackTransactionStartedDelegate!=null)&&sinkHelper.m_RackTransactionStartedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The last add_ method follows the same shared path; every add_ method in this type feeds
        /// one list and one connection point.
        /// </summary>
        public void add_RackTransactionEnded(_ICarriageEvents_RackTransactionEndedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICarriageEvents_SinkHelper sinkHelper = new _ICarriageEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RackTransactionEndedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// When this removal leaves the list empty, the provider returns to its unconnected state
        /// and can be used again by any later add_ call.
        /// </summary>
        public void remove_RackTransactionEnded(_ICarriageEvents_RackTransactionEndedEventHandler value) {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_RackTransactionEndedDelegate!=null)&&sinkHelper.m_RackTransactionEndedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, if only this handler is registered, count is 1, so
                            // after Unadvise the wrapper is released and both fields are nulled.
                            if ((count<=1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// The argument is cast to IConnectionPointContainer at once, so an object that does not
        /// implement that interface makes the constructor throw InvalidCastException. A null
        /// argument passes the cast and fails only later, when Init uses the null target. Passing
        /// false means the weak reference stops tracking the container once it is finalized.
        /// </summary>
        public _ICarriageEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// Closes every open connection: it unadvises each helper's cookie in list order, releases
        /// the connection point and nulls both fields. It runs from the garbage collector or from
        /// Dispose. Once it has run, the connection point is null, so another run skips everything
        /// unless handlers were added in between.
        /// </summary>
        ~_ICarriageEvents_EventProvider() {
            bool lockTaken=false;
            try{
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is the guard. Whenever Init has set it, Init has also
                // created the list, so reading Count here does not meet a null list.
                if ((this.m_ConnectionPoint!=null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ICarriageEvents_SinkHelper sinkHelper = ((_ICarriageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Unlike the remove_ methods, this loop does not shrink the list; the
                        // whole list is dropped after the loop.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released only after the loop, because every Unadvise call above goes through
                    // this connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                };
            }
        }

        /// <summary>
        /// Calls Finalize through reflection, then tells the GC not to call it again, so that work runs once.
        /// </summary>
        public void Dispose() {
            // Object.Finalize is virtual, so invoking the base method through reflection runs this
            // type's destructor. It runs on the caller's thread and takes the same instance lock
            // as the accessors.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Takes the object off the finalization queue, so the destructor runs only through
            // this Dispose call. Handlers added after Dispose are therefore not unadvised by the
            // garbage collector.
            System.GC.SuppressFinalize(this);
        }
    }
}
