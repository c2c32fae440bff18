/*
 * Forwards COM connection-point events to .NET delegates for three event interfaces. Each sink
 * helper implements one event interface and passes every incoming call to its matching delegate
 * field, doing nothing when that field is null. Each event provider finds the connection point on
 * the first handler added. It then creates one sink helper per added handler, advises it, and
 * keeps the helper with its cookie in a list. Removing a handler unadvises the first helper whose
 * matching delegate equals it, and the connection point is released when the list held a single
 * helper. The list, the connection point and the cookies are shared state guarded by locking on
 * the provider, and the finalizer or Dispose unadvises every remaining helper.
 */
namespace CMMDRIVER3Lib {
    
    
    /// <summary>
    /// The sink object handed to the connection point. With ClassInterfaceType.None no class
    /// interface is generated, so COM callers reach it only through the implemented event
    /// interface. FHidden marks the type as hidden in type browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICMMTrackingBoxEvents_SinkHelper : _ICMMTrackingBoxEvents {
        
        /// <summary>
        /// Assigned by the provider only after Advise has returned. While it is null, incoming
        /// TrackingTypeChanged calls are ignored.
        /// </summary>
        public _ICMMTrackingBoxEvents_TrackingTypeChangedEventHandler m_TrackingTypeChangedDelegate;
        
        /// <summary>
        /// Cookie returned by Advise and later passed to Unadvise to detach exactly this sink. It
        /// stays 0 until the provider stores the real value.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Runs on whatever thread the event source uses to call the sink, and invokes the handler
        /// synchronously. An exception thrown by the handler propagates out of this method back
        /// toward the COM caller.
        /// </summary>
        public void TrackingTypeChanged(TRACKING_TYPE trackingType) {
            if ((this.m_TrackingTypeChangedDelegate != null)) {
                this.m_TrackingTypeChangedDelegate(trackingType);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add method, creates
        /// sinks. Both fields start cleared.
        /// </summary>
        internal _ICMMTrackingBoxEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_TrackingTypeChangedDelegate = null;
        }
    }
    
    internal sealed partial class _ICMMTrackingBoxEvents_EventProvider : _ICMMTrackingBoxEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak, so the provider does not keep the event source alive. Its Target is read only in
        /// Init, when the first handler is added or a handler is added after everything was
        /// removed.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per added handler, in the order they were added. It is null before the
        /// first add and again after the last removal or teardown, which is how remove and the
        /// finalizer tell that nothing is connected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected, and the add method then calls Init. It is set back to null
        /// whenever it is released, so the next add looks it up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only under the provider's lock and only while m_ConnectionPoint is null. It asks
        /// the source's container for the connection point of the event interface and starts an
        /// empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Guid(byte[]) requires exactly 16 bytes. The value has to match the event interface
            // the source exposes, otherwise FindConnectionPoint fails and the exception leaves the
            // add method before any sink is advised.
            System.Guid tmpEventGuid = new System.Guid(new byte[] { 25, 91, 116, 44, 25, 161, 213, 17, 130, 182, 0, 16, 181, 10, 138, 56 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpEventGuid, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // A fresh list on every Init means a reconnect after full removal never sees sinks
            // from the earlier connection.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates its own sink and its own Advise, even for a handler that is already
        /// subscribed. Adding the same delegate twice therefore gives two cookies and two calls per
        /// event, and each remove detaches only one of them.
        /// </summary>
        public void add_TrackingTypeChanged(_ICMMTrackingBoxEvents_TrackingTypeChangedEventHandler handler) {
            _ICMMTrackingBoxEvents_SinkHelper tmpSinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                // The ref lockTaken overload sets the flag only once the lock is actually held, so
                // the finally block exits only a lock this call owns.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _ICMMTrackingBoxEvents_SinkHelper();
                dwCookie = 0;
                // If Advise throws, the sink is never added to the list, but the connection point
                // found by Init stays set for later adds.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Until this assignment the sink's delegate is null, so an event the source
                // delivers immediately after Advise is ignored rather than forwarded.
                tmpSinkHelper.m_TrackingTypeChangedDelegate = handler;
                // Appending keeps add order, and remove scans from the front, so the earliest
                // matching subscription is the one removed.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Looks for the first sink whose TrackingTypeChanged delegate equals the handler by
        /// delegate equality (same target and method). If the list is null or nothing matches, the
        /// call does nothing. A null handler never matches, because sinks with a null delegate are
        /// skipped.
        /// </summary>
        public void remove_TrackingTypeChanged(_ICMMTrackingBoxEvents_TrackingTypeChangedEventHandler handler) {
            int spIndex;
            int spCount;
            _ICMMTrackingBoxEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once before the loop. Every match removes and then breaks,
                    // so the loop never indexes past the shortened list.
                    spCount = this.m_aEventSinkHelpers.Count;
                    for (spIndex = 0; (spIndex < spCount); spIndex = (spIndex + 1)) {
                        tmpSinkHelper = ((_ICMMTrackingBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[spIndex]));
                        if (((tmpSinkHelper.m_TrackingTypeChangedDelegate != null) 
                                    && tmpSinkHelper.m_TrackingTypeChangedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(spIndex);
                            // Unadvise runs after RemoveAt. If it throws, the sink is already gone
                            // from the list while the source may still hold it.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // spCount is the size before removal, so a value above 1 means other
                            // sinks remain and the connection must stay. Example: with 3 sinks,
                            // removing one leaves 2 and breaks here; with 1 sink, control falls
                            // through to release the connection.
                            if ((spCount > 1)) {
                                break;
                            }
                            // Releases this wrapper's hold on the connection point. Clearing both
                            // fields makes the next add run Init again, and makes a later remove a
                            // no-op.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException unless objCP implements IConnectionPointContainer.
        /// Nothing connects here; the connection point is looked up lazily by the first add. A
        /// trackResurrection value of false gives a short weak reference.
        /// </summary>
        public _ICMMTrackingBoxEvents_EventProvider(object objCP) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objCP)), false);
        }
        
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. It runs either
        /// from Dispose or on the GC finalizer thread. The null check on m_ConnectionPoint makes a
        /// second run, or a run after the last handler was removed, do nothing.
        /// </summary>
        ~_ICMMTrackingBoxEvents_EventProvider() {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null) {
                    int spCount = this.m_aEventSinkHelpers.Count;
                    for (int spIndex = 0; spIndex < spCount; spIndex++) {
                        _ICMMTrackingBoxEvents_SinkHelper tmpSinkHelper = (_ICMMTrackingBoxEvents_SinkHelper)this.m_aEventSinkHelpers[spIndex];
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Invoking object's Finalize through reflection dispatches virtually to this class's
        /// finalizer, so the same teardown code runs now. SuppressFinalize then stops the GC from
        /// running it again later. After Dispose, a new add simply reconnects through Init.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the driver events. A provider sets only one of the five delegate fields on each
    /// sink, so a sink created for one event ignores calls for the other four even though the
    /// source calls all of them on every advised sink.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICMMDriverEvents_SinkHelper : _ICMMDriverEvents {
        
        /// <summary>
        /// Each delegate field is null unless the provider assigned it when this sink was created
        /// for that event.
        /// </summary>
        public _ICMMDriverEvents_ProtocolChangedEventHandler m_ProtocolChangedDelegate;
        
        public _ICMMDriverEvents_ProtocolChangeRequestedEventHandler m_ProtocolChangeRequestedDelegate;
        
        public _ICMMDriverEvents_EnableModelessEventHandler m_EnableModelessDelegate;
        
        public _ICMMDriverEvents_DriverEnabledEventHandler m_DriverEnabledDelegate;
        
        public _ICMMDriverEvents_CanEnableChangedEventHandler m_CanEnableChangedDelegate;
        
        /// <summary>
        /// Cookie from Advise that identifies this sink to Unadvise. Every sink has its own cookie,
        /// whichever of the five delegates it carries.
        /// </summary>
        public int m_dwCookie;
        
        public void ProtocolChanged() {
            if ((this.m_ProtocolChangedDelegate != null)) {
                this.m_ProtocolChangedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// abCancel is passed by reference, so a handler can change it and the new value goes back
        /// to the COM caller. With no handler set on this sink, the value is returned as it came
        /// in.
        /// </summary>
        public void ProtocolChangeRequested(ref bool abCancel) {
            if ((this.m_ProtocolChangeRequestedDelegate != null)) {
                this.m_ProtocolChangeRequestedDelegate(ref abCancel);
                return;
            }
        }
        
        /// <summary>
        /// bValue is forwarded unchanged. When this sink was created for a different event, the
        /// call is dropped.
        /// </summary>
        public void EnableModeless(bool bValue) {
            if ((this.m_EnableModelessDelegate != null)) {
                this.m_EnableModelessDelegate(bValue);
                return;
            }
        }
        
        /// <summary>
        /// Forwarded only when this sink was created for DriverEnabled; otherwise the field is null
        /// and the call returns at once.
        /// </summary>
        public void DriverEnabled(bool bValue) {
            if ((this.m_DriverEnabledDelegate != null)) {
                this.m_DriverEnabledDelegate(bValue);
                return;
            }
        }
        
        /// <summary>
        /// Forwarded only by the sink created for CanEnableChanged; sinks created for the other
        /// events ignore this call.
        /// </summary>
        public void CanEnableChanged(bool bValue) {
            if ((this.m_CanEnableChangedDelegate != null)) {
                this.m_CanEnableChangedDelegate(bValue);
                return;
            }
        }
        
        /// <summary>
        /// Clears the cookie and all five delegates, so a new sink forwards nothing until the
        /// provider assigns one delegate after Advise.
        /// </summary>
        internal _ICMMDriverEvents_SinkHelper() 
            : base() {
            this.m_dwCookie = 0;
            this.m_ProtocolChangedDelegate = null;
            this.m_ProtocolChangeRequestedDelegate = null;
            this.m_EnableModelessDelegate = null;
            this.m_DriverEnabledDelegate = null;
            this.m_CanEnableChangedDelegate = null;
        }
    }
    
    internal sealed partial class _ICMMDriverEvents_EventProvider : _ICMMDriverEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak link to the driver's connection point container, read only in Init. The provider
        /// keeps the source reachable only through this.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One list holds the sinks for all five events, so its count spans every event kind. That
        /// count drives when the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A single connection point is shared by the five add and remove pairs; null means no sink
        /// is advised.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the tracking box provider, and it must likewise be called only under
        /// the lock while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Exactly 16 bytes must be given, and they must form the driver event interface
            // identifier the source exposes, or FindConnectionPoint fails inside the add method.
            System.Guid tmpEventGuid = new System.Guid(new byte[] { 86, 28, 81, 184, 136, 81, 212, 17, 130, 38, 0, 16, 181, 10, 138, 56 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpEventGuid, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Creates and advises one sink carrying only the ProtocolChanged delegate. Sinks for
        /// different events share this provider's connection point and list.
        /// </summary>
        public void add_ProtocolChanged(_ICMMDriverEvents_ProtocolChangedEventHandler handler) {
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _ICMMDriverEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // The delegate is set after Advise, so an event arriving before this point is
                // ignored by the new sink.
                tmpSinkHelper.m_ProtocolChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matches only sinks whose ProtocolChanged field equals the handler, so the same delegate
        /// subscribed to another event is left attached. The spCount check counts sinks of every
        /// kind. Example: with one ProtocolChanged sink and one DriverEnabled sink, the count is 2,
        /// so the connection is kept.
        /// </summary>
        public void remove_ProtocolChanged(_ICMMDriverEvents_ProtocolChangedEventHandler handler) {
            int spIndex;
            int spCount;
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    spCount = this.m_aEventSinkHelpers.Count;
                    for (spIndex = 0; (spIndex < spCount); spIndex = (spIndex + 1)) {
                        tmpSinkHelper = ((_ICMMDriverEvents_SinkHelper)(this.m_aEventSinkHelpers[spIndex]));
                        if (((tmpSinkHelper.m_ProtocolChangedDelegate != null) 
                                    && tmpSinkHelper.m_ProtocolChangedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(spIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((spCount > 1)) {
                                break;
                            }
                            // Reached only when the list held this single sink, whatever its event
                            // kind. The next add of any event reconnects through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Each added ProtocolChangeRequested handler gets its own sink. Every such sink receives
        /// the same request from the source and forwards abCancel to its own handler.
        /// </summary>
        public void add_ProtocolChangeRequested(_ICMMDriverEvents_ProtocolChangeRequestedEventHandler handler) {
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _ICMMDriverEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_ProtocolChangeRequestedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first sink whose ProtocolChangeRequested delegate equals the handler, and
        /// releases the connection point only if it was the only sink of any kind.
        /// </summary>
        public void remove_ProtocolChangeRequested(_ICMMDriverEvents_ProtocolChangeRequestedEventHandler handler) {
            int spIndex;
            int spCount;
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    spCount = this.m_aEventSinkHelpers.Count;
                    for (spIndex = 0; (spIndex < spCount); spIndex = (spIndex + 1)) {
                        tmpSinkHelper = ((_ICMMDriverEvents_SinkHelper)(this.m_aEventSinkHelpers[spIndex]));
                        if (((tmpSinkHelper.m_ProtocolChangeRequestedDelegate != null) 
                                    && tmpSinkHelper.m_ProtocolChangeRequestedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(spIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((spCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Advises a sink whose only non-null delegate is EnableModeless; the delegate is assigned
        /// after the cookie is stored.
        /// </summary>
        public void add_EnableModeless(_ICMMDriverEvents_EnableModelessEventHandler handler) {
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _ICMMDriverEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_EnableModelessDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Detaches one EnableModeless subscription per call. Duplicates added earlier need one
        /// remove each.
        /// </summary>
        public void remove_EnableModeless(_ICMMDriverEvents_EnableModelessEventHandler handler) {
            int spIndex;
            int spCount;
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    spCount = this.m_aEventSinkHelpers.Count;
                    for (spIndex = 0; (spIndex < spCount); spIndex = (spIndex + 1)) {
                        tmpSinkHelper = ((_ICMMDriverEvents_SinkHelper)(this.m_aEventSinkHelpers[spIndex]));
                        if (((tmpSinkHelper.m_EnableModelessDelegate != null) 
                                    && tmpSinkHelper.m_EnableModelessDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(spIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((spCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same add sequence for DriverEnabled: lock, lazy Init, Advise, store the cookie, then
        /// assign the delegate and append the sink.
        /// </summary>
        public void add_DriverEnabled(_ICMMDriverEvents_DriverEnabledEventHandler handler) {
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _ICMMDriverEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_DriverEnabledDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matching uses delegate Equals, so a different delegate instance over the same method and
        /// target still matches and is removed.
        /// </summary>
        public void remove_DriverEnabled(_ICMMDriverEvents_DriverEnabledEventHandler handler) {
            int spIndex;
            int spCount;
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    spCount = this.m_aEventSinkHelpers.Count;
                    for (spIndex = 0; (spIndex < spCount); spIndex = (spIndex + 1)) {
                        tmpSinkHelper = ((_ICMMDriverEvents_SinkHelper)(this.m_aEventSinkHelpers[spIndex]));
                        if (((tmpSinkHelper.m_DriverEnabledDelegate != null) 
                                    && tmpSinkHelper.m_DriverEnabledDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(spIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((spCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a sink for CanEnableChanged; the shared list grows by one regardless of which event
        /// it serves.
        /// </summary>
        public void add_CanEnableChanged(_ICMMDriverEvents_CanEnableChangedEventHandler handler) {
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _ICMMDriverEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_CanEnableChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removal for CanEnableChanged. When nothing matches, or the list is already null, the
        /// lock is taken and released with no other effect.
        /// </summary>
        public void remove_CanEnableChanged(_ICMMDriverEvents_CanEnableChangedEventHandler handler) {
            int spIndex;
            int spCount;
            _ICMMDriverEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    spCount = this.m_aEventSinkHelpers.Count;
                    for (spIndex = 0; (spIndex < spCount); spIndex = (spIndex + 1)) {
                        tmpSinkHelper = ((_ICMMDriverEvents_SinkHelper)(this.m_aEventSinkHelpers[spIndex]));
                        if (((tmpSinkHelper.m_CanEnableChangedDelegate != null) 
                                    && tmpSinkHelper.m_CanEnableChangedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(spIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((spCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Casting to IConnectionPointContainer here makes an unsuitable source fail at
        /// construction instead of at the first add.
        /// </summary>
        public _ICMMDriverEvents_EventProvider(object objCP) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objCP)), false);
        }
        
        /// <summary>
        /// Unadvises sinks of all five event kinds by their cookies, in list order, then releases
        /// the shared connection point. It is guarded by the same lock and null check as in the
        /// tracking box provider.
        /// </summary>
        ~_ICMMDriverEvents_EventProvider() {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null) {
                    int spCount = this.m_aEventSinkHelpers.Count;
                    for (int spIndex = 0; spIndex < spCount; spIndex++) {
                        _ICMMDriverEvents_SinkHelper tmpSinkHelper = (_ICMMDriverEvents_SinkHelper)this.m_aEventSinkHelpers[spIndex];
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Runs the finalizer's teardown immediately through virtual dispatch from object.Finalize,
        /// then suppresses the GC's own finalizer call so the teardown is not repeated.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the probe database events, with the same one-delegate-per-sink forwarding: each
    /// call goes to its delegate field when set and is otherwise ignored.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISimpleProbeDatabaseEvents_SinkHelper : _ISimpleProbeDatabaseEvents {
        
        /// <summary>
        /// Each of the five delegate fields receives the matching interface method's arguments
        /// unchanged.
        /// </summary>
        public _ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler m_ProbeTipChangedDelegate;
        
        public _ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler m_BeforeActiveCarriageChangedDelegate;
        
        public _ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler m_AfterActiveCarriageChangedDelegate;
        
        public _ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler m_AbortActiveCarriageChangeDelegate;
        
        public _ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler m_OnMaxAllowedQualityChangedDelegate;
        
        /// <summary>
        /// Cookie from Advise that identifies this sink for Unadvise; it is 0 until assigned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Both arguments are passed through untyped, in the order received.
        /// </summary>
        public void ProbeTipChanged(object pProbeTip1, object pProbeTip2) {
            if ((this.m_ProbeTipChangedDelegate != null)) {
                this.m_ProbeTipChangedDelegate(pProbeTip1, pProbeTip2);
                return;
            }
        }
        
        /// <summary>
        /// The tip and carriage arguments are forwarded as received, with no checks or conversion.
        /// </summary>
        public void BeforeActiveCarriageChanged(object pProbeTip, object pProbeCarriage) {
            if ((this.m_BeforeActiveCarriageChangedDelegate != null)) {
                this.m_BeforeActiveCarriageChangedDelegate(pProbeTip, pProbeCarriage);
                return;
            }
        }
        
        /// <summary>
        /// Same pass-through as the preceding method, to its own delegate field.
        /// </summary>
        public void AfterActiveCarriageChanged(object pProbeTip, object pProbeCarriage) {
            if ((this.m_AfterActiveCarriageChangedDelegate != null)) {
                this.m_AfterActiveCarriageChangedDelegate(pProbeTip, pProbeCarriage);
                return;
            }
        }
        
        /// <summary>
        /// Forwarded to its own delegate when set; otherwise the call returns without effect.
        /// </summary>
        public void AbortActiveCarriageChange(object pProbeTip, object pProbeCarriage) {
            if ((this.m_AbortActiveCarriageChangeDelegate != null)) {
                this.m_AbortActiveCarriageChangeDelegate(pProbeTip, pProbeCarriage);
                return;
            }
        }
        
        /// <summary>
        /// Takes no arguments and only invokes its delegate when that delegate is set.
        /// </summary>
        public void OnMaxAllowedQualityChanged() {
            if ((this.m_OnMaxAllowedQualityChangedDelegate != null)) {
                this.m_OnMaxAllowedQualityChangedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Starts with a zero cookie and all five delegates null, so the sink forwards nothing
        /// until its owner assigns a delegate.
        /// </summary>
        internal _ISimpleProbeDatabaseEvents_SinkHelper() 
            : base() {
            this.m_dwCookie = 0;
            this.m_ProbeTipChangedDelegate = null;
            this.m_BeforeActiveCarriageChangedDelegate = null;
            this.m_AfterActiveCarriageChangedDelegate = null;
            this.m_AbortActiveCarriageChangeDelegate = null;
            this.m_OnMaxAllowedQualityChangedDelegate = null;
        }
    }
}
