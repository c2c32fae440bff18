/*
 * Connects COM connection-point events to .NET delegates for three outgoing interfaces. Each event
 * provider holds its connection point container through a weak reference. When a handler is added
 * and no connection point is held, the provider looks up the connection point for its interface
 * and starts a helper list. Every added handler gets its own sink helper, which is advised as a
 * separate sink; the returned cookie is kept in the helper so the matching remove can unadvise
 * exactly that sink. The connection point calls every advised helper, and a helper forwards a
 * callback only if its delegate for that callback is set. Removing the last helper, or running the
 * finalizer (which Dispose also does), releases the connection point and clears the list, so a
 * later add starts over with Init.
 */
#pragma warning disable CS1591
namespace PROBEDATABASELib {
    /// <summary>
    /// Receives the collection callbacks and passes each one to its delegate field.
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
    /// hides the type in a type library. A provider sets exactly one delegate field on each helper
    /// it creates, so the other three callbacks on that helper do nothing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICollectionEvents_SinkHelper : _ICollectionEvents {
        /// <summary>Delegate definition for Delegates Utilized by ICollectionEvents AddEventHandler</summary>
        public _ICollectionEvents_AddEventHandler m_AddDelegate;
        /// <summary>Delegate definition for Delegates Utilized by ICollectionEvents DeleteEventHandler</summary>
        public _ICollectionEvents_DeleteEventHandler m_DeleteDelegate;
        /// <summary>Delegate definition for Delegates Utilized by ICollectionEvents ChangedEventHandler</summary>
        public _ICollectionEvents_ChangedEventHandler m_ChangedDelegate;
        /// <summary>Delegate definition for Delegates Utilized by ICollectionEvents AfterDeleteEventHandler</summary>
        public _ICollectionEvents_AfterDeleteEventHandler m_AfterDeleteDelegate;
        /// <summary>tracks event to member function association (Event providers only)</summary>
        public int m_dwCookie;
        
        /// <remarks>
        /// Add
        /// </remarks>
        public void Add(System.Object a)
        {
            // Every helper advised on the connection point receives every callback. A null
            // delegate means this helper was made for a different event, or the provider has not
            // yet assigned it after Advise, so the call is dropped.
            if ((this.m_AddDelegate != null))
            {
                // The argument is handed over unchanged; an exception thrown by the handler leaves
                // this method to its caller.
                this.m_AddDelegate(a);
            }
        }
        
        /// <remarks>
        /// Delete
        /// </remarks>
        public void Delete(System.Object a)
        {
            // Set only on a helper created by add_Delete; every other helper ignores this
            // callback.
            if ((this.m_DeleteDelegate != null))
            {
                // One handler per helper, so this invokes the single delegate that was added with
                // it.
                this.m_DeleteDelegate(a);
            }
        }
        
        /// <remarks>
        /// Changed
        /// </remarks>
        public void Changed(System.Object a)
        {
            // Same filter as the other callbacks: only the helper made by add_Changed forwards
            // this one.
            if ((this.m_ChangedDelegate != null))
            {
                this.m_ChangedDelegate(a);
            }
        }
        
        /// <remarks>
        /// AfterDelete
        /// </remarks>
        public void AfterDelete(System.Object a)
        {
            // Non-null only on a helper created by add_AfterDelete.
            if ((this.m_AfterDeleteDelegate != null))
            {
                this.m_AfterDeleteDelegate(a);
            }
        }
        
        /// <summary>
        /// Internal, so helpers can only be created inside this assembly.
        /// </summary>
        internal _ICollectionEvents_SinkHelper()
        {
            // The fields already default to 0 and null; these assignments spell out the starting
            // state, in which no callback reaches a handler. The cookie stays 0 until a provider
            // copies in the value from Advise.
            m_dwCookie = 0;
            this.m_AddDelegate = null;
            this.m_DeleteDelegate = null;
            this.m_ChangedDelegate = null;
            this.m_AfterDeleteDelegate = null;
        }
    }
    
    /// <summary>
    /// tracks the IConnectionPoint for ICollectionEvents
    /// </summary>
    internal sealed partial class _ICollectionEvents_EventProvider : _ICollectionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak, so the provider does not keep the COM container alive by itself; Target is read
        /// only inside Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per added handler, in add order. It is null before the first add and
        /// after the last removal, and the remove methods return early when it is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection is held. Add methods call Init when it is null, and it is
        /// cleared together with the helper list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for this provider's outgoing interface on the container and
        /// starts an empty helper list. It relies on the container still being reachable through
        /// the weak reference, and it is called only from an add method, under the lock, when no
        /// connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP;
            pICP = null;
            // Set IID as the requested outgoing interface ID value.
            System.Guid outgoingIID = new System.Guid(new byte[] {22, 13, 59, 141, 136, 89, 212, 17, 151, 168, 0, 16, 181, 10, 167, 213});
            // Target is read once into a local, so the container stays strongly held for the
            // FindConnectionPoint call.
            System.Object T0 = m_wkConnectionPointContainer.Target;
            // FindConnectionPoint returns the outgoing interface.
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(T0)).FindConnectionPoint(ref outgoingIID, out pICP);
            // The connection point and the list are set together here and cleared together in the
            // remove methods and the finalizer. The finalizer depends on this pairing when it
            // reads the list.
            m_ConnectionPoint = pICP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Add
        /// </summary>
        public void add_Add(_ICollectionEvents_AddEventHandler eventSink) {
            // Every add, remove and the finalizer lock the same instance, so Init, Advise and the
            // list insertion happen as one step with respect to each other.
            lock(this)
            {
                // A handler of any event sets up the connection point the first time. Later
                // handlers of all events share it.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // A new helper is made for each handler, even if the same delegate is added twice.
                // Two adds give two sinks and two cookies, and each needs its own remove.
                _ICollectionEvents_SinkHelper eventSinkHelper = new _ICollectionEvents_SinkHelper();
                int dwCookie = 0;
                // Registers the helper as a sink and returns the cookie that identifies this
                // single registration for Unadvise.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Assigned after Advise. A callback that arrives in between hits the null check in
                // the helper and is dropped.
                eventSinkHelper.m_AddDelegate = eventSink;
                // Keeping the helper in the list keeps it alive and preserves its cookie for the
                // remove call and the finalizer.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// Add
        /// </summary>
        public void remove_Add(_ICollectionEvents_AddEventHandler eventSink) {
            // Runs under the same lock as the add methods, so the list is not changed while it is
            // scanned.
            lock(this)
            {
                // A null list means nothing is registered, because there was no add yet or the
                // last helper was already removed, so removing is then a no-op.
                if ((m_aEventSinkHelpers != null))
                {
                    // Count before removal. The loop breaks right after RemoveAt, so the shifted
                    // indexes are never read.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _ICollectionEvents_SinkHelper eventSinkHelper = ((_ICollectionEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches by delegate equality, which compares target and method, and only
                        // on this event's field. Only the first match is removed, so a handler
                        // added twice stays registered once.
                        if (((eventSinkHelper.m_AddDelegate != null) && eventSinkHelper.m_AddDelegate.Equals(eventSink)))
                        {
                            // The helper is taken off the list before Unadvise, and its stored
                            // cookie detaches exactly this registration.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // cnt is the count before removal, so 1 means the list is now empty.
                            // Example: with one Add and one Delete handler registered, cnt is 2
                            // and the connection stays; removing the remaining one later sees cnt
                            // 1 and tears down.
                            if ((cnt == 1))
                            {
                                // Releases the runtime wrapper for the connection point, then
                                // clears both fields, so the next add runs Init again and gets a
                                // new connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match. A delegate that is not found leaves
                            // everything unchanged.
                            break;
                        }
                    }
                }
            }

        }
        
        /// <summary>
        /// Delete
        /// </summary>
        public void add_Delete(_ICollectionEvents_DeleteEventHandler eventSink) {
            // Same sequence as add_Add, storing the handler in the delete slot of a new helper.
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICollectionEvents_SinkHelper eventSinkHelper = new _ICollectionEvents_SinkHelper();
                int dwCookie = 0;
                // Each add makes its own Advise call, so with n handlers registered each callback
                // is delivered to n helpers.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Set after Advise, for the same reason as in add_Add.
                eventSinkHelper.m_DeleteDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// Delete
        /// </summary>
        public void remove_Delete(_ICollectionEvents_DeleteEventHandler eventSink) {
            lock(this)
            {
                // No-op when nothing has been registered or everything has already been removed.
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _ICollectionEvents_SinkHelper eventSinkHelper = ((_ICollectionEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only helpers whose delete slot holds an equal delegate qualify; helpers
                        // for other events are skipped.
                        if (((eventSinkHelper.m_DeleteDelegate != null) && eventSinkHelper.m_DeleteDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The last helper of any event triggers the teardown, not just the
                            // last delete handler.
                            if ((cnt == 1))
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
        /// Changed
        /// </summary>
        public void add_Changed(_ICollectionEvents_ChangedEventHandler eventSink) {
            // Serialized with the other add and remove calls and with the finalizer.
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICollectionEvents_SinkHelper eventSinkHelper = new _ICollectionEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie from Advise is the only link between the helper and its registration.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Fills the changed slot; the other slots of this helper stay null.
                eventSinkHelper.m_ChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// Changed
        /// </summary>
        public void remove_Changed(_ICollectionEvents_ChangedEventHandler eventSink) {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Fixed before the loop; the early break makes the stale bound harmless.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _ICollectionEvents_SinkHelper eventSinkHelper = ((_ICollectionEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The first equal changed delegate found in add order is the one removed.
                        if (((eventSinkHelper.m_ChangedDelegate != null) && eventSinkHelper.m_ChangedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: if this is the only registered helper, cnt is 1 and the
                            // connection point is released after Unadvise.
                            if ((cnt == 1))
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
        /// AfterDelete
        /// </summary>
        public void add_AfterDelete(_ICollectionEvents_AfterDeleteEventHandler eventSink) {
            // Same sequence as the other add methods, storing the handler in the after-delete
            // slot.
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICollectionEvents_SinkHelper eventSinkHelper = new _ICollectionEvents_SinkHelper();
                int dwCookie = 0;
                // Advise on the shared connection point; Init has run if it was missing.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_AfterDeleteDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// AfterDelete
        /// </summary>
        public void remove_AfterDelete(_ICollectionEvents_AfterDeleteEventHandler eventSink) {
            lock(this)
            {
                // Returns at once if no connection is held.
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _ICollectionEvents_SinkHelper eventSinkHelper = ((_ICollectionEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Compares only the after-delete slot of each helper.
                        if (((eventSinkHelper.m_AfterDeleteDelegate != null) && eventSinkHelper.m_AfterDeleteDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt == 1))
                            {
                                // After this, m_ConnectionPoint is null, which the finalizer
                                // treats as "nothing to clean up".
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
        /// Constructor sets connection point container object.
        /// </summary>
        /// <param name="pICPC">Connection point container interface.</param>
        public _ICollectionEvents_EventProvider(System.Object pICPC) {
            // Casting here makes an object that lacks IConnectionPointContainer fail at
            // construction instead of at the first add. Only a weak reference to it is kept.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pICPC)));
        }
        
        /// <summary>
        /// Runs on the finalizer thread, or on demand through Dispose. If a connection is held, it
        /// unadvises every remaining helper by its cookie, releases the connection point and clears
        /// both fields, so a second run finds nothing to do.
        /// </summary>
        ~_ICollectionEvents_EventProvider() {
            lock(this)
            {
                if ((m_ConnectionPoint != null))
                {
                    // The list is non-null here because it is always set and cleared together with
                    // the connection point.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _ICollectionEvents_SinkHelper eventSinkHelper = ((_ICollectionEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Every helper still in the list is unadvised, whichever event it was
                        // created for.
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    // Released only after all sinks are detached, then both fields are reset.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
        
        /// <summary>
        /// Standard Dispose method for cleanup.
        /// </summary>
        public void Dispose() {
            // Object.Finalize is protected, so it is reached through reflection with NonPublic.
            // Invoking a virtual method this way dispatches to the class's own finalizer, which
            // runs the cleanup immediately.
            typeof(System.Object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Once the cleanup has run, the finalizer is taken off the queue so it does not run a
            // second time at collection.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Holds only the cookie field and declares no delegate fields or callback methods of its own,
    /// so it forwards nothing to a handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPositionEvents_SinkHelper : _IPositionEvents {
        /// <summary>tracks event to member function association (Event providers only)</summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal like the other helpers; the cookie starts at 0.
        /// </summary>
        internal _IPositionEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    
    /// <summary>
    /// tracks the IConnectionPoint for IPositionEvents
    /// </summary>
    internal sealed partial class _IPositionEvents_EventProvider : _IPositionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the container, read only in Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Helper list that Init creates alongside the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup as in the other providers, using this provider's own outgoing interface byte
        /// array.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP;
            pICP = null;
            // Set IID as the requested outgoing interface ID value.
            System.Guid outgoingIID = new System.Guid(new byte[] {20, 13, 59, 141, 136, 89, 212, 17, 151, 168, 0, 16, 181, 10, 167, 213});
            // Held in a local so the container stays reachable for the FindConnectionPoint call.
            System.Object T0 = m_wkConnectionPointContainer.Target;
            // FindConnectionPoint returns the outgoing interface.
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(T0)).FindConnectionPoint(ref outgoingIID, out pICP);
            // Set together with the helper list, as in the other providers.
            m_ConnectionPoint = pICP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Constructor sets connection point container object.
        /// </summary>
        /// <param name="pICPC">Connection point container interface.</param>
        public _IPositionEvents_EventProvider(System.Object pICPC) {
            // Fails at construction if the object does not expose IConnectionPointContainer; only
            // a weak reference is stored.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pICPC)));
        }
        
        /// <summary>
        /// Standard Dispose method for cleanup.
        /// </summary>
        public void Dispose() {
            // Runs the class's finalizer through reflection, with virtual dispatch, as in the
            // other providers.
            typeof(System.Object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the finalizer from running again after the on-demand call.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Routes the seven probe head callbacks. Two of them pass a bool by reference so a handler can
    /// answer a change request. As with the collection helper, a provider fills exactly one
    /// delegate field per instance.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IIndexableProbeHeadEvents_SinkHelper : _IIndexableProbeHeadEvents {
        /// <summary>Delegate definition for Delegates Utilized by IIndexableProbeHeadEvents AnglesChangedEventHandler</summary>
        public _IIndexableProbeHeadEvents_AnglesChangedEventHandler m_AnglesChangedDelegate;
        /// <summary>Delegate definition for Delegates Utilized by IIndexableProbeHeadEvents ToolChangedEventHandler</summary>
        public _IIndexableProbeHeadEvents_ToolChangedEventHandler m_ToolChangedDelegate;
        /// <summary>Delegate definition for Delegates Utilized by IIndexableProbeHeadEvents ActiveSensorChangedEventHandler</summary>
        public _IIndexableProbeHeadEvents_ActiveSensorChangedEventHandler m_ActiveSensorChangedDelegate;
        /// <summary>Delegate definition for Delegates Utilized by IIndexableProbeHeadEvents ActiveTipChangedEventHandler</summary>
        public _IIndexableProbeHeadEvents_ActiveTipChangedEventHandler m_ActiveTipChangedDelegate;
        /// <summary>Delegate definition for Delegates Utilized by IIndexableProbeHeadEvents CalibrationStatusChangedEventHandler</summary>
        public _IIndexableProbeHeadEvents_CalibrationStatusChangedEventHandler m_CalibrationStatusChangedDelegate;
        /// <summary>Delegate definition for Delegates Utilized by IIndexableProbeHeadEvents RequestProbeSensorChangeEventHandler</summary>
        public _IIndexableProbeHeadEvents_RequestProbeSensorChangeEventHandler m_RequestProbeSensorChangeDelegate;
        /// <summary>Delegate definition for Delegates Utilized by IIndexableProbeHeadEvents RequestProbeTipChangeEventHandler</summary>
        public _IIndexableProbeHeadEvents_RequestProbeTipChangeEventHandler m_RequestProbeTipChangeDelegate;
        /// <summary>tracks event to member function association (Event providers only)</summary>
        public int m_dwCookie;
        
        /// <remarks>
        /// AnglesChanged
        /// </remarks>
        public void AnglesChanged(double a, double b)
        {
            // Dropped unless this helper was created by add_AnglesChanged and its delegate has
            // been assigned.
            if ((this.m_AnglesChangedDelegate != null))
            {
                // Both angle values are passed through unchanged.
                this.m_AnglesChangedDelegate(a, b);
            }
        }
        
        /// <remarks>
        /// ToolChanged
        /// </remarks>
        public void ToolChanged(System.Object a, System.Object b)
        {
            // Only a helper created for tool changes forwards this callback.
            if ((this.m_ToolChangedDelegate != null))
            {
                this.m_ToolChangedDelegate(a, b);
            }
        }
        
        /// <remarks>
        /// ActiveSensorChanged
        /// </remarks>
        public void ActiveSensorChanged(System.Object a, System.Object b)
        {
            // Null on every helper except one created by add_ActiveSensorChanged.
            if ((this.m_ActiveSensorChangedDelegate != null))
            {
                this.m_ActiveSensorChangedDelegate(a, b);
            }
        }
        
        /// <remarks>
        /// ActiveTipChanged
        /// </remarks>
        public void ActiveTipChanged(System.Object a, System.Object b)
        {
            // Null on every helper except one created by add_ActiveTipChanged.
            if ((this.m_ActiveTipChangedDelegate != null))
            {
                this.m_ActiveTipChangedDelegate(a, b);
            }
        }
        
        /// <remarks>
        /// CalibrationStatusChanged
        /// </remarks>
        public void CalibrationStatusChanged()
        {
            // A callback with no arguments; the handler only learns that the event happened.
            if ((this.m_CalibrationStatusChangedDelegate != null))
            {
                this.m_CalibrationStatusChangedDelegate();
            }
        }
        
        /// <remarks>
        /// RequestProbeSensorChange
        /// </remarks>
        public void RequestProbeSensorChange(IProbeSensor a, IProbeSensor b, ref bool c)
        {
            // The helper for sensor change requests is the only one whose delegate is set here.
            if ((this.m_RequestProbeSensorChangeDelegate != null))
            {
                // c is passed by ref, so the value the handler writes is what the COM caller sees
                // when the call returns. If no helper forwards the call, c keeps the caller's
                // value.
                this.m_RequestProbeSensorChangeDelegate(a, b, ref c);
            }
        }
        
        /// <remarks>
        /// RequestProbeTipChange
        /// </remarks>
        public void RequestProbeTipChange(probeTip a, IProbeSensor b, double c, double d, ref bool e)
        {
            // Null on every helper except one created by add_RequestProbeTipChange.
            if ((this.m_RequestProbeTipChangeDelegate != null))
            {
                // e is passed by ref, so the handler's answer goes back to the caller; the other
                // four arguments are passed through unchanged.
                this.m_RequestProbeTipChangeDelegate(a, b, c, d, ref e);
            }
        }
        
        /// <summary>
        /// Internal; the provider assigns the cookie and exactly one delegate after construction.
        /// </summary>
        internal _IIndexableProbeHeadEvents_SinkHelper()
        {
            // Spells out the default state, in which all seven callbacks are ignored.
            m_dwCookie = 0;
            this.m_AnglesChangedDelegate = null;
            this.m_ToolChangedDelegate = null;
            this.m_ActiveSensorChangedDelegate = null;
            this.m_ActiveTipChangedDelegate = null;
            this.m_CalibrationStatusChangedDelegate = null;
            this.m_RequestProbeSensorChangeDelegate = null;
            this.m_RequestProbeTipChangeDelegate = null;
        }
    }
    
    /// <summary>
    /// tracks the IConnectionPoint for IIndexableProbeHeadEvents
    /// </summary>
    internal sealed partial class _IIndexableProbeHeadEvents_EventProvider : _IIndexableProbeHeadEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the container; Init reads it only when no connection point is held.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One helper per added handler, shared across all seven events; null when nothing is
        /// registered.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by all seven events; it is released only when the list becomes empty or the
        /// finalizer runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the probe head interface and starts an empty helper list,
        /// under the caller's lock.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP;
            pICP = null;
            // Set IID as the requested outgoing interface ID value.
            System.Guid outgoingIID = new System.Guid(new byte[] {4, 13, 59, 141, 136, 89, 212, 17, 151, 168, 0, 16, 181, 10, 167, 213});
            // Local strong reference to the container for the duration of the lookup.
            System.Object T0 = m_wkConnectionPointContainer.Target;
            // FindConnectionPoint returns the outgoing interface.
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(T0)).FindConnectionPoint(ref outgoingIID, out pICP);
            m_ConnectionPoint = pICP;
            // Created fresh on every Init, so a provider torn down by a removal starts over with
            // an empty list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// AnglesChanged
        /// </summary>
        public void add_AnglesChanged(_IIndexableProbeHeadEvents_AnglesChangedEventHandler eventSink) {
            // Locked like every other add and remove call and the finalizer.
            lock(this)
            {
                // Any of the seven add methods may be the one that initializes.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // A new helper per handler, so duplicate adds give separate registrations.
                _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = new _IIndexableProbeHeadEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie returned here is what remove_AnglesChanged later passes to Unadvise.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Assigned after Advise; until then the null check in the helper drops
                // AnglesChanged calls.
                eventSinkHelper.m_AnglesChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// AnglesChanged
        /// </summary>
        public void remove_AnglesChanged(_IIndexableProbeHeadEvents_AnglesChangedEventHandler eventSink) {
            lock(this)
            {
                // Nothing to remove when the list is null.
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = ((_IIndexableProbeHeadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Compares only the angles slot; only the first equal delegate in add
                        // order is removed.
                        if (((eventSinkHelper.m_AnglesChangedDelegate != null) && eventSinkHelper.m_AnglesChangedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // cnt is the count before removal. Example: with an angles handler and
                            // a tool handler registered, cnt is 2 and the connection stays open.
                            if ((cnt == 1))
                            {
                                // The last helper is gone, so the connection point is released and
                                // both fields are cleared for a fresh Init.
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
        /// ToolChanged
        /// </summary>
        public void add_ToolChanged(_IIndexableProbeHeadEvents_ToolChangedEventHandler eventSink) {
            // Same add sequence, storing the handler in the tool slot.
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = new _IIndexableProbeHeadEvents_SinkHelper();
                int dwCookie = 0;
                // Advised as its own sink, independent of any other registered helper.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ToolChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// ToolChanged
        /// </summary>
        public void remove_ToolChanged(_IIndexableProbeHeadEvents_ToolChangedEventHandler eventSink) {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = ((_IIndexableProbeHeadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only the tool slot is compared; helpers for other events are skipped.
                        if (((eventSinkHelper.m_ToolChangedDelegate != null) && eventSinkHelper.m_ToolChangedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Teardown happens only when the removed helper was the only one left.
                            if ((cnt == 1))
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
        /// ActiveSensorChanged
        /// </summary>
        public void add_ActiveSensorChanged(_IIndexableProbeHeadEvents_ActiveSensorChangedEventHandler eventSink) {
            // Same add sequence, storing the handler in the active sensor slot.
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = new _IIndexableProbeHeadEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Set after Advise, so an early callback is dropped by the helper.
                eventSinkHelper.m_ActiveSensorChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// ActiveSensorChanged
        /// </summary>
        public void remove_ActiveSensorChanged(_IIndexableProbeHeadEvents_ActiveSensorChangedEventHandler eventSink) {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = ((_IIndexableProbeHeadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The first helper whose sensor slot holds an equal delegate is removed.
                        if (((eventSinkHelper.m_ActiveSensorChangedDelegate != null) && eventSinkHelper.m_ActiveSensorChangedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: a single sensor handler gives cnt 1, so removing it
                            // releases the connection point.
                            if ((cnt == 1))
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
        /// ActiveTipChanged
        /// </summary>
        public void add_ActiveTipChanged(_IIndexableProbeHeadEvents_ActiveTipChangedEventHandler eventSink) {
            // Same add sequence, storing the handler in the active tip slot.
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = new _IIndexableProbeHeadEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Only this slot is set; the other six callbacks on this helper are ignored.
                eventSinkHelper.m_ActiveTipChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// ActiveTipChanged
        /// </summary>
        public void remove_ActiveTipChanged(_IIndexableProbeHeadEvents_ActiveTipChangedEventHandler eventSink) {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = ((_IIndexableProbeHeadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches only on the active tip slot.
                        if (((eventSinkHelper.m_ActiveTipChangedDelegate != null) && eventSinkHelper.m_ActiveTipChangedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt == 1))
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
        /// CalibrationStatusChanged
        /// </summary>
        public void add_CalibrationStatusChanged(_IIndexableProbeHeadEvents_CalibrationStatusChangedEventHandler eventSink) {
            // Same add sequence, storing the handler in the calibration status slot.
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = new _IIndexableProbeHeadEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // The handler takes no arguments, matching the parameterless callback in the
                // helper.
                eventSinkHelper.m_CalibrationStatusChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// CalibrationStatusChanged
        /// </summary>
        public void remove_CalibrationStatusChanged(_IIndexableProbeHeadEvents_CalibrationStatusChangedEventHandler eventSink) {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = ((_IIndexableProbeHeadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches only on the calibration status slot.
                        if (((eventSinkHelper.m_CalibrationStatusChangedDelegate != null) && eventSinkHelper.m_CalibrationStatusChangedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt == 1))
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
        /// RequestProbeSensorChange
        /// </summary>
        public void add_RequestProbeSensorChange(_IIndexableProbeHeadEvents_RequestProbeSensorChangeEventHandler eventSink) {
            // Same add sequence, storing the handler in the sensor change request slot.
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = new _IIndexableProbeHeadEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Once set, this handler's write to the ref bool is returned to the COM caller.
                eventSinkHelper.m_RequestProbeSensorChangeDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// RequestProbeSensorChange
        /// </summary>
        public void remove_RequestProbeSensorChange(_IIndexableProbeHeadEvents_RequestProbeSensorChangeEventHandler eventSink) {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = ((_IIndexableProbeHeadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches only on the sensor change request slot.
                        if (((eventSinkHelper.m_RequestProbeSensorChangeDelegate != null) && eventSinkHelper.m_RequestProbeSensorChangeDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt == 1))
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
        /// RequestProbeTipChange
        /// </summary>
        public void add_RequestProbeTipChange(_IIndexableProbeHeadEvents_RequestProbeTipChangeEventHandler eventSink) {
            // Same add sequence, storing the handler in the tip change request slot.
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = new _IIndexableProbeHeadEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Once set, this handler's write to the ref bool answers the tip change request.
                eventSinkHelper.m_RequestProbeTipChangeDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }

        }
        
        /// <summary>
        /// RequestProbeTipChange
        /// </summary>
        public void remove_RequestProbeTipChange(_IIndexableProbeHeadEvents_RequestProbeTipChangeEventHandler eventSink) {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = ((_IIndexableProbeHeadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches only on the tip change request slot; a handler added twice needs
                        // two removes.
                        if (((eventSinkHelper.m_RequestProbeTipChangeDelegate != null) && eventSinkHelper.m_RequestProbeTipChangeDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Removing the last helper of any of the seven events closes the
                            // connection.
                            if ((cnt == 1))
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
        /// Constructor sets connection point container object.
        /// </summary>
        /// <param name="pICPC">Connection point container interface.</param>
        public _IIndexableProbeHeadEvents_EventProvider(System.Object pICPC) {
            // The cast checks for IConnectionPointContainer at construction; only a weak reference
            // is kept.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pICPC)));
        }
        
        /// <summary>
        /// Detaches every helper still in the list, whichever event it serves, then releases the
        /// connection point. Clearing the fields makes a repeat run do nothing.
        /// </summary>
        ~_IIndexableProbeHeadEvents_EventProvider() {
            lock(this)
            {
                if ((m_ConnectionPoint != null))
                {
                    // Safe to read because the list is non-null whenever the connection point is.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _IIndexableProbeHeadEvents_SinkHelper eventSinkHelper = ((_IIndexableProbeHeadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Each cookie identifies one helper's registration on the shared
                        // connection point.
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    // Released only after all sinks are detached.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
        
        /// <summary>
        /// Standard Dispose method for cleanup.
        /// </summary>
        public void Dispose() {
            // Runs the finalizer above immediately through reflection on the protected
            // Object.Finalize.
            typeof(System.Object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Prevents the same cleanup from running again when the object is collected.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore CS1591
