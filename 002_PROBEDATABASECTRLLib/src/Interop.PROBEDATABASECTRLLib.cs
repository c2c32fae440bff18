/*
 * Bridges COM connection-point events to .NET delegates for several event interfaces. For each
 * interface, a sink helper implements the callback methods, and each callback forwards to the one
 * delegate field it holds or does nothing when that field is null. The matching event provider
 * keeps a weak reference to the COM object that raises the events and looks up its connection
 * point on the first subscription. Each added handler gets a new sink, which the provider
 * registers with Advise and lists together with the returned cookie. Removing a handler calls
 * Unadvise with that cookie, and once no sink remains the connection point is released, so a later
 * add looks it up again.
 */
namespace PROBEDATABASECTRLLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Receives the tree events from the COM source. The provider creates one instance per added
    /// handler and sets exactly one of the five delegate fields, so on any instance the other four
    /// stay null and their callbacks return without effect.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IIProbeDatabaseTreeEvents_SinkHelper : _IIProbeDatabaseTreeEvents {
        
        /// <summary>
        /// Set only by add_OnSelectionChange; remove_OnSelectionChange finds the sink to drop by
        /// comparing this field with Equals.
        /// </summary>
        public _IIProbeDatabaseTreeEvents_OnSelectionChangeEventHandler m_OnSelectionChangeDelegate;
        
        /// <summary>
        /// Set only by add_OnClick and matched by remove_OnClick.
        /// </summary>
        public _IIProbeDatabaseTreeEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Set only by add_OnDoubleClick and matched by remove_OnDoubleClick.
        /// </summary>
        public _IIProbeDatabaseTreeEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        
        /// <summary>
        /// Set only by add_OnRequestNewTool and matched by remove_OnRequestNewTool.
        /// </summary>
        public _IIProbeDatabaseTreeEvents_OnRequestNewToolEventHandler m_OnRequestNewToolDelegate;
        
        /// <summary>
        /// Set only by add_OnRequestEditTool and matched by remove_OnRequestEditTool.
        /// </summary>
        public _IIProbeDatabaseTreeEvents_OnRequestEditToolEventHandler m_OnRequestEditToolDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it back to
        /// Unadvise to disconnect exactly this sink and no other. It stays 0 until Advise has
        /// returned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source. The selection object reaches the handler unchanged, and when
        /// no handler is attached the notification is dropped.
        /// </summary>
        public void OnSelectionChange(object selection) {
            if ((m_OnSelectionChangeDelegate != null)) {
                m_OnSelectionChangeDelegate(selection);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the clicked item unchanged; it is dropped if this sink was created for another
        /// event.
        /// </summary>
        public void OnClick(object item) {
            if ((m_OnClickDelegate != null)) {
                m_OnClickDelegate(item);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the double-clicked item unchanged; with no delegate set, the call is ignored.
        /// </summary>
        public void OnDoubleClick(object item) {
            if ((m_OnDoubleClickDelegate != null)) {
                m_OnDoubleClickDelegate(item);
                return;
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the handler learns only that the request happened.
        /// </summary>
        public void OnRequestNewTool() {
            if ((m_OnRequestNewToolDelegate != null)) {
                m_OnRequestNewToolDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The tool argument is a PROBEDATABASELib.ProbeTool and is passed to the handler as
        /// received.
        /// </summary>
        public void OnRequestEditTool(PROBEDATABASELib.ProbeTool tool) {
            if ((m_OnRequestEditToolDelegate != null)) {
                m_OnRequestEditToolDelegate(tool);
                return;
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The provider fills in the cookie
        /// after Advise returns and then sets a single delegate.
        /// </summary>
        internal _IIProbeDatabaseTreeEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnSelectionChangeDelegate = null;
            m_OnClickDelegate = null;
            m_OnDoubleClickDelegate = null;
            m_OnRequestNewToolDelegate = null;
            m_OnRequestEditToolDelegate = null;
        }
    }
    
    internal sealed partial class _IIProbeDatabaseTreeEvents_EventProvider : _IIProbeDatabaseTreeEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak, so the provider does not keep the COM object alive on its own. Init reads Target
        /// without checking it, so the object must still exist when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One sink per added handler, in the order they were added. It is null before the first
        /// add and again after the last remove or after finalization. It is non-null whenever
        /// m_ConnectionPoint is non-null, because both are set in Init and cleared together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The add methods test this field to decide whether Init must run. It is null before Init
        /// and again once the last sink has been removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the event interface whose ID is built below and starts an
        /// empty sink list. If FindConnectionPoint fails, the interop call throws and
        /// m_ConnectionPoint stays null, so the next add tries again.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            IConnectionPointContainer tempConnectionPointContainer = ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
            // These 16 bytes go through the Guid(byte[]) constructor to form the interface ID that
            // FindConnectionPoint is asked for.
            System.Guid tempRiid = new System.Guid(new byte[] {
                        184,
                        230,
                        4,
                        59,
                        24,
                        43,
                        112,
                        66,
                        138,
                        201,
                        112,
                        86,
                        190,
                        177,
                        195,
                        41});
            tempConnectionPointContainer.FindConnectionPoint(ref tempRiid, out tempConnectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            // Init runs only while no connection point is held, and at that point the list is
            // already null, so replacing it never discards live sinks.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Holds a lock on the provider so that concurrent add and remove calls see a consistent
        /// list and connection point. Each call creates its own sink, even for a handler that is
        /// already subscribed. Adding the same handler twice therefore advises two sinks, and the
        /// handler runs twice per event.
        /// </summary>
        public void add_OnSelectionChange(_IIProbeDatabaseTreeEvents_OnSelectionChangeEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = new _IIProbeDatabaseTreeEvents_SinkHelper();
                int dwCookie = 0;
                // Advise comes before the delegate is set and before the sink is listed. If Advise
                // throws, the sink is never listed and there is nothing to undo.
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_OnSelectionChangeDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises and removes only the first sink whose selection-change delegate equals the
        /// handler. A handler added twice needs two removes. A handler that was never added, or a
        /// list that is already null, leaves everything unchanged.
        /// </summary>
        public void remove_OnSelectionChange(_IIProbeDatabaseTreeEvents_OnSelectionChangeEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // len is the count before removal, and it decides below whether the removed
                    // sink was the last one. Example: with 3 sinks, len is 3, so after one is
                    // removed the connection point is kept for the remaining 2.
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = ((_IIProbeDatabaseTreeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate equality compares the target and the method, so a new delegate
                        // built from the same object and method still matches the stored one.
                        if (((aEventSinkHelper.m_OnSelectionChangeDelegate != null) 
                                    && (aEventSinkHelper.m_OnSelectionChangeDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // len counts sinks for every event of this interface, not only
                            // selection changes. The connection point is therefore released only
                            // when no handler of any kind remains. With len 1, the list is now
                            // empty, both fields are nulled, and the next add runs Init again.
                            if ((len > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnSelectionChange, but the new sink carries the handler in its click
        /// field.
        /// </summary>
        public void add_OnClick(_IIProbeDatabaseTreeEvents_OnClickEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = new _IIProbeDatabaseTreeEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_OnClickDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one sink whose click delegate equals the handler. The connection point is
        /// released only if that sink was the last of any kind.
        /// </summary>
        public void remove_OnClick(_IIProbeDatabaseTreeEvents_OnClickEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = ((_IIProbeDatabaseTreeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((aEventSinkHelper.m_OnClickDelegate != null) 
                                    && (aEventSinkHelper.m_OnClickDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a sink that forwards double clicks. A repeated handler gets a second sink and is
        /// called twice.
        /// </summary>
        public void add_OnDoubleClick(_IIProbeDatabaseTreeEvents_OnDoubleClickEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = new _IIProbeDatabaseTreeEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_OnDoubleClickDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on the double-click field only, so a handler subscribed to another event of this
        /// interface is never removed here.
        /// </summary>
        public void remove_OnDoubleClick(_IIProbeDatabaseTreeEvents_OnDoubleClickEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = ((_IIProbeDatabaseTreeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((aEventSinkHelper.m_OnDoubleClickDelegate != null) 
                                    && (aEventSinkHelper.m_OnDoubleClickDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a sink for the parameterless new-tool request and registers it with Advise before
        /// listing it.
        /// </summary>
        public void add_OnRequestNewTool(_IIProbeDatabaseTreeEvents_OnRequestNewToolEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = new _IIProbeDatabaseTreeEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_OnRequestNewToolDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises the first matching new-tool sink and releases the connection point when the
        /// list held only that sink.
        /// </summary>
        public void remove_OnRequestNewTool(_IIProbeDatabaseTreeEvents_OnRequestNewToolEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = ((_IIProbeDatabaseTreeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((aEventSinkHelper.m_OnRequestNewToolDelegate != null) 
                                    && (aEventSinkHelper.m_OnRequestNewToolDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a sink that passes the requested tool to the handler.
        /// </summary>
        public void add_OnRequestEditTool(_IIProbeDatabaseTreeEvents_OnRequestEditToolEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = new _IIProbeDatabaseTreeEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_OnRequestEditToolDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose edit-tool delegate equals the handler. Example: with one
        /// edit-tool sink and one click sink, len is 2, so the connection point is kept for the
        /// click sink.
        /// </summary>
        public void remove_OnRequestEditTool(_IIProbeDatabaseTreeEvents_OnRequestEditToolEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = ((_IIProbeDatabaseTreeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((aEventSinkHelper.m_OnRequestEditToolDelegate != null) 
                                    && (aEventSinkHelper.m_OnRequestEditToolDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast queries pContainer for IConnectionPointContainer and throws
        /// InvalidCastException if that interface is unavailable. No connection is made here; that
        /// waits for the first add.
        /// </summary>
        public _IIProbeDatabaseTreeEvents_EventProvider(object pContainer) {
            m_wkConnectionPointContainer = new System.WeakReference(((IConnectionPointContainer)(pContainer)), false);
        }
        
        /// <summary>
        /// Unadvises every remaining sink by its cookie and only then releases the connection
        /// point, because Unadvise needs the connection point still held. Nothing happens when no
        /// connection point is held, which covers a provider that never had a handler and one whose
        /// last handler was removed.
        /// </summary>
        ~_IIProbeDatabaseTreeEvents_EventProvider() {
            lock (this) {
                if (m_ConnectionPoint != null) {
                    // Safe to read Count without a null check, because the list and the connection
                    // point are set and cleared together.
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++) {
                        _IIProbeDatabaseTreeEvents_SinkHelper aEventSinkHelper = (_IIProbeDatabaseTreeEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
        
        /// <summary>
        /// Invoking object.Finalize through reflection dispatches to this class's finalizer, so
        /// Dispose does the same unadvise and release. SuppressFinalize then keeps the collector
        /// from running it again. A second Dispose does nothing further, because the finalizer
        /// skips its work once m_ConnectionPoint is null.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the machine control events, with two parameterless callbacks. Like the tree sink,
    /// each instance carries one handler and the cookie of its own Advise call.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IMachineCtrlEvents_SinkHelper : _IMachineCtrlEvents {
        
        /// <summary>
        /// Set only by add_OnDisconnectionRequest and matched by remove_OnDisconnectionRequest.
        /// </summary>
        public _IMachineCtrlEvents_OnDisconnectionRequestEventHandler m_OnDisconnectionRequestDelegate;
        
        /// <summary>
        /// Set only by add_OnLoadedUserProbeDatabase and matched by its remove method.
        /// </summary>
        public _IMachineCtrlEvents_OnLoadedUserProbeDatabaseEventHandler m_OnLoadedUserProbeDatabaseDelegate;
        
        /// <summary>
        /// Passed to Unadvise to disconnect this sink alone; 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the disconnection request with no arguments; if the handler field is null,
        /// nothing happens.
        /// </summary>
        public void OnDisconnectionRequest() {
            if ((m_OnDisconnectionRequestDelegate != null)) {
                m_OnDisconnectionRequestDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Forwards the notification with no arguments when a handler is attached.
        /// </summary>
        public void OnLoadedUserProbeDatabase() {
            if ((m_OnLoadedUserProbeDatabaseDelegate != null)) {
                m_OnLoadedUserProbeDatabaseDelegate();
                return;
            }
        }
        /// <summary>
        /// Created with no cookie and no delegates; the provider assigns both after Advise.
        /// </summary>
        internal _IMachineCtrlEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnDisconnectionRequestDelegate = null;
            m_OnLoadedUserProbeDatabaseDelegate = null;
        }
    }
    
    internal sealed partial class _IMachineCtrlEvents_EventProvider : _IMachineCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the event source; Init reads Target and needs the object to still be
        /// alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks for both machine events share this list, so its count decides when the connection
        /// point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last sink is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup as the tree provider, but with the ID of the machine control event
        /// interface.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            IConnectionPointContainer tempConnectionPointContainer = ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
            System.Guid tempRiid = new System.Guid(new byte[] {
                        213,
                        11,
                        63,
                        59,
                        94,
                        120,
                        112,
                        67,
                        161,
                        86,
                        133,
                        113,
                        76,
                        16,
                        12,
                        237});
            tempConnectionPointContainer.FindConnectionPoint(ref tempRiid, out tempConnectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Locks the provider, runs Init on first use, then advises a new sink for the handler and
        /// lists it.
        /// </summary>
        public void add_OnDisconnectionRequest(_IMachineCtrlEvents_OnDisconnectionRequestEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IMachineCtrlEvents_SinkHelper aEventSinkHelper = new _IMachineCtrlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_OnDisconnectionRequestDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        
        /// <summary>
        /// Drops the first sink with an equal disconnection delegate. A handler added twice stays
        /// subscribed once.
        /// </summary>
        public void remove_OnDisconnectionRequest(_IMachineCtrlEvents_OnDisconnectionRequestEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        _IMachineCtrlEvents_SinkHelper aEventSinkHelper = ((_IMachineCtrlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((aEventSinkHelper.m_OnDisconnectionRequestDelegate != null) 
                                    && (aEventSinkHelper.m_OnDisconnectionRequestDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // len above 1 means other sinks remain, including any for the
                            // database-loaded event, so the connection point is kept.
                            if ((len > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnDisconnectionRequest, with the handler stored in the database-loaded
        /// field.
        /// </summary>
        public void add_OnLoadedUserProbeDatabase(_IMachineCtrlEvents_OnLoadedUserProbeDatabaseEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IMachineCtrlEvents_SinkHelper aEventSinkHelper = new _IMachineCtrlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_OnLoadedUserProbeDatabaseDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on the database-loaded field only, and releases the connection point when the
        /// removed sink was the only one left.
        /// </summary>
        public void remove_OnLoadedUserProbeDatabase(_IMachineCtrlEvents_OnLoadedUserProbeDatabaseEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        _IMachineCtrlEvents_SinkHelper aEventSinkHelper = ((_IMachineCtrlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((aEventSinkHelper.m_OnLoadedUserProbeDatabaseDelegate != null) 
                                    && (aEventSinkHelper.m_OnLoadedUserProbeDatabaseDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Casts the container up front, so an object without IConnectionPointContainer is rejected
        /// here rather than in Init.
        /// </summary>
        public _IMachineCtrlEvents_EventProvider(object pContainer) {
            m_wkConnectionPointContainer = new System.WeakReference(((IConnectionPointContainer)(pContainer)), false);
        }
        
        /// <summary>
        /// Unadvises all listed sinks and then releases the connection point. It is skipped when
        /// none is held, so it can run after every handler has been removed.
        /// </summary>
        ~_IMachineCtrlEvents_EventProvider() {
            lock (this) {
                if (m_ConnectionPoint != null) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++) {
                        _IMachineCtrlEvents_SinkHelper aEventSinkHelper = (_IMachineCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
        
        /// <summary>
        /// Runs the finalizer body through reflection and then suppresses finalization, so the
        /// cleanup happens once.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for an event interface with no callbacks; it holds only the cookie from Advise.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICarriageTabEvents_SinkHelper : _ICarriageTabEvents {
        
        /// <summary>
        /// Cookie from Advise; 0 until it is assigned.
        /// </summary>
        public int m_dwCookie;
        internal _ICarriageTabEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _ICarriageTabEvents_EventProvider : _ICarriageTabEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the event source; it does not keep that object alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Created by Init; this class declares no add or remove members that fill it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Set by Init from FindConnectionPoint.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the ID built below and creates the sink list, under the
        /// same precondition that the container is still alive.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            IConnectionPointContainer tempConnectionPointContainer = ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
            System.Guid tempRiid = new System.Guid(new byte[] {
                        135,
                        19,
                        195,
                        158,
                        43,
                        6,
                        50,
                        68,
                        189,
                        252,
                        244,
                        20,
                        39,
                        244,
                        181,
                        200});
            tempConnectionPointContainer.FindConnectionPoint(ref tempRiid, out tempConnectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast fails with InvalidCastException if pContainer lacks IConnectionPointContainer.
        /// </summary>
        public _ICarriageTabEvents_EventProvider(object pContainer) {
            m_wkConnectionPointContainer = new System.WeakReference(((IConnectionPointContainer)(pContainer)), false);
        }
        
        /// <summary>
        /// Invokes whatever Finalize override this class has through reflection, then suppresses
        /// finalization.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the selector bar's single change event, holding one optional delegate and its
    /// cookie.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IProbeSelectorBarEvents_SinkHelper : _IProbeSelectorBarEvents {
        
        /// <summary>
        /// Set only by add_OnChanged and compared with Equals in remove_OnChanged.
        /// </summary>
        public _IProbeSelectorBarEvents_OnChangedEventHandler m_OnChangedDelegate;
        
        /// <summary>
        /// Cookie from Advise, later passed to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the change with no arguments; the call is dropped when no delegate is set.
        /// </summary>
        public void OnChanged() {
            if ((m_OnChangedDelegate != null)) {
                m_OnChangedDelegate();
                return;
            }
        }
        /// <summary>
        /// Starts with no cookie and no delegate; the provider fills in both after Advise.
        /// </summary>
        internal _IProbeSelectorBarEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnChangedDelegate = null;
        }
    }
    
    internal sealed partial class _IProbeSelectorBarEvents_EventProvider : _IProbeSelectorBarEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the event source, read by Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One sink per added change handler; null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The add method tests this field to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup pattern as the other providers, with the selector bar's event interface ID.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            IConnectionPointContainer tempConnectionPointContainer = ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
            System.Guid tempRiid = new System.Guid(new byte[] {
                        128,
                        238,
                        2,
                        60,
                        221,
                        162,
                        243,
                        65,
                        157,
                        243,
                        205,
                        241,
                        87,
                        248,
                        54,
                        37});
            tempConnectionPointContainer.FindConnectionPoint(ref tempRiid, out tempConnectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a separate sink, so the same handler added twice is called twice per
        /// change.
        /// </summary>
        public void add_OnChanged(_IProbeSelectorBarEvents_OnChangedEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IProbeSelectorBarEvents_SinkHelper aEventSinkHelper = new _IProbeSelectorBarEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_OnChangedDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        
        /// <summary>
        /// With a single event kind, len counts only change sinks. Example: with 2 sinks, removing
        /// one leaves the connection point held, and removing the second releases it.
        /// </summary>
        public void remove_OnChanged(_IProbeSelectorBarEvents_OnChangedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        _IProbeSelectorBarEvents_SinkHelper aEventSinkHelper = ((_IProbeSelectorBarEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((aEventSinkHelper.m_OnChangedDelegate != null) 
                                    && (aEventSinkHelper.m_OnChangedDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores only a weak reference; no connection is made until add_OnChanged is called.
        /// </summary>
        public _IProbeSelectorBarEvents_EventProvider(object pContainer) {
            m_wkConnectionPointContainer = new System.WeakReference(((IConnectionPointContainer)(pContainer)), false);
        }
        
        /// <summary>
        /// Unadvises the remaining sinks, releases the connection point, and clears both fields. It
        /// does nothing when no connection point is held.
        /// </summary>
        ~_IProbeSelectorBarEvents_EventProvider() {
            lock (this) {
                if (m_ConnectionPoint != null) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++) {
                        _IProbeSelectorBarEvents_SinkHelper aEventSinkHelper = (_IProbeSelectorBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
        
        /// <summary>
        /// Performs the finalizer's cleanup now and then suppresses finalization. Repeat calls find
        /// m_ConnectionPoint null and do nothing.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the tip calibration events: completion with a status value and an error with a
    /// message. Each instance forwards to whichever of its two delegates is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IpdcTipCalibEvents_SinkHelper : _IpdcTipCalibEvents {
        
        /// <summary>
        /// Receives the completion status; null unless a handler for completion was assigned.
        /// </summary>
        public _IpdcTipCalibEvents_OnCalibrationCompleteEventHandler m_OnCalibrationCompleteDelegate;
        
        /// <summary>
        /// Receives the error text; null unless an error handler was assigned.
        /// </summary>
        public _IpdcTipCalibEvents_OnTipCalibErrorEventHandler m_OnTipCalibErrorDelegate;
        
        /// <summary>
        /// Cookie from Advise for this sink; 0 until assigned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes the pdc_TIP_CALIBRATION_STATUS value to the handler unchanged.
        /// </summary>
        public void OnCalibrationComplete(pdc_TIP_CALIBRATION_STATUS status) {
            if ((m_OnCalibrationCompleteDelegate != null)) {
                m_OnCalibrationCompleteDelegate(status);
                return;
            }
        }
        
        /// <summary>
        /// Passes the error string to the handler as received; the call is ignored when no handler
        /// is set.
        /// </summary>
        public void OnTipCalibError(string err) {
            if ((m_OnTipCalibErrorDelegate != null)) {
                m_OnTipCalibErrorDelegate(err);
                return;
            }
        }
        /// <summary>
        /// Starts with no cookie and no delegates; they are filled in after the sink is advised.
        /// </summary>
        internal _IpdcTipCalibEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnCalibrationCompleteDelegate = null;
            m_OnTipCalibErrorDelegate = null;
        }
    }
}
