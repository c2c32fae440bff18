/*
 * Connects .NET delegates to the COM connection points of four event interfaces. Each sink helper
 * implements one outgoing interface and forwards every callback to its stored delegate, if that
 * delegate is set. Each event provider holds a weak reference to the source's connection-point
 * container. On the first handler added, it finds the interface's connection point. Each later add
 * advises a new sink helper and records it, and each remove unadvises the matching helper. The
 * connection point is released when the last helper goes, or on finalization or Dispose. All of
 * this runs under a lock on the provider.
 */
namespace DEVICEREPOSITIONLib {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// _IRePositionEvents_SinkHelper
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IRePositionEvents_SinkHelper : _IRePositionEvents {
        
        /// <summary>
        /// Set by the provider's RePositionComplete add accessor on a newly made helper, so a
        /// helper created that way carries only this delegate and leaves the other one null.
        /// </summary>
        public _IRePositionEvents_RePositionCompleteEventHandler m_RePositionCompleteDelegate;
        
        /// <summary>
        /// Set only by the provider's RePositionStarting add accessor; it stays null on helpers
        /// made for RePositionComplete.
        /// </summary>
        public _IRePositionEvents_RePositionStartingEventHandler m_RePositionStartingDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise, which the provider later passes to Unadvise
        /// to detach exactly this helper; it stays 0 until Advise has filled it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// RePositionComplete
        /// </summary>
        public void RePositionComplete(bool status) {
            // Each helper is advised on the whole interface, so the source calls both methods on
            // every helper. The null check drops calls meant for the other event. For example,
            // with two Complete helpers and one Starting helper, a completion reaches all three,
            // but only two delegates run.
            if ((this.m_RePositionCompleteDelegate != null)) {
                this.m_RePositionCompleteDelegate(status);
            }
        }
        
        /// <summary>
        /// RePositionStarting
        /// </summary>
        public void RePositionStarting(bool status) {
            // Same filtering as RePositionComplete. A Complete-only helper receives this call too,
            // finds its Starting delegate null, and does nothing.
            if ((this.m_RePositionStartingDelegate != null)) {
                this.m_RePositionStartingDelegate(status);
            }
        }
        
        /// <summary>
        /// Internal, so only the providers in this assembly create helpers. Every field starts
        /// cleared, and the provider sets the cookie and one delegate after Advise.
        /// </summary>
        internal _IRePositionEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_RePositionCompleteDelegate = null;
            this.m_RePositionStartingDelegate = null;
        }
    }
    
    /// <summary>
    /// _IRePositionEvents_EventProvider
    /// </summary>
    internal sealed class _IRePositionEvents_EventProvider : _IRePositionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak, so the provider does not keep the COM source alive by itself. Init reads Target,
        /// so the container must still be alive when the first handler is added; otherwise the call
        /// in Init is made on null and throws.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per added handler, for both events together. It is null before the first
        /// add and again after the last helper is removed or the finalizer runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. Each add accessor tests this field to decide whether Init must
        /// run first, and cleanup sets it back to null together with the helper list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the outgoing interface named by the GUID.
        /// It stores the result and starts an empty helper list, and is only called from an add
        /// accessor while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
            // The sixteen bytes are the interface ID passed to FindConnectionPoint; they must
            // match the event interface that _IRePositionEvents_SinkHelper implements.
            System.Guid tmp = new System.Guid(new byte[] {
                        235,
                        143,
                        110,
                        167,
                        136,
                        228,
                        206,
                        66,
                        146,
                        204,
                        149,
                        115,
                        118,
                        127,
                        175,
                        81});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out pPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pPoint));
            // A fresh list is safe to create here: Init runs only when m_ConnectionPoint is null,
            // and every path that nulls it also nulls the list, so no recorded helper is
            // discarded.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// RePositionComplete
        /// </summary>
        public event _IRePositionEvents_RePositionCompleteEventHandler RePositionComplete {
            // Each add creates and advises a separate helper, even for a delegate already added.
            // The same handler added twice therefore gets two cookies and runs twice per event.
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IRePositionEvents_SinkHelper sinkHelper = new _IRePositionEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_RePositionCompleteDelegate = value;
                    // Recording the helper is what lets remove find its cookie and lets the
                    // finalizer unadvise it later.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Searches the list in order for the first helper whose Complete delegate equals the
            // given one, and removes only that one. A handler added twice needs two removes. A
            // delegate that was never added, or a list that is already null, changes nothing.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < count); 
                        index = (index + 1)) {
                            _IRePositionEvents_SinkHelper sinkHelper = ((_IRePositionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_RePositionCompleteDelegate != null) 
                                        && sinkHelper.m_RePositionCompleteDelegate.Equals(value))) {
                                // The loop exits right after this removal, so the shifted indexes
                                // and the count taken before removal are never used again.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the list size before removal, counted over helpers of
                                // both events. If it was above 1, other helpers remain and the
                                // connection stays open. For example, with two handlers, the first
                                // remove stops here, and the second, where count is 1, reaches the
                                // release.
                                if ((count > 1)) {
                                    break;
                                }
                                // The last helper is gone, so the connection point is released,
                                // and both fields are nulled so the next add reconnects through
                                // Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// RePositionStarting
        /// </summary>
        public event _IRePositionEvents_RePositionStartingEventHandler RePositionStarting {
            // Mirrors the RePositionComplete add accessor and shares the same connection point and
            // helper list, so adding either event first triggers Init.
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IRePositionEvents_SinkHelper sinkHelper = new _IRePositionEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the Starting delegate is set, so this helper ignores RePositionComplete
                    // callbacks through the null check in the sink helper.
                    sinkHelper.m_RePositionStartingDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Matches on the Starting delegate only. A Complete helper holding an equal delegate
            // is skipped, because its Starting field is null.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < count); 
                        index = (index + 1)) {
                            _IRePositionEvents_SinkHelper sinkHelper = ((_IRePositionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_RePositionStartingDelegate != null) 
                                        && sinkHelper.m_RePositionStartingDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Helpers of both events count here. Removing the only Starting
                                // handler while a Complete handler remains keeps the connection
                                // point.
                                if ((count > 1)) {
                                    break;
                                }
                                // The last helper of either event has been removed, so the
                                // connection is torn down exactly as in the Complete remove
                                // accessor.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer. No connection point is looked up until the first
        /// handler is added.
        /// </summary>
        public _IRePositionEvents_EventProvider(object connectionPointContainer) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
        }
        
        /// <summary>
        /// Unadvises the cookie of every recorded helper, then releases the connection point. Both
        /// fields are nulled, so a second run, such as Dispose after the finalizer, finds nothing
        /// to do.
        /// </summary>
        ~_IRePositionEvents_EventProvider() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index++) {
                        _IRePositionEvents_SinkHelper sinkHelper = ((_IRePositionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose() {
            // C# cannot call Finalize directly, so the finalizer is invoked through
            // reflection, and finalization of this instance is then suppressed. Handlers still
            // attached are unadvised and the connection point is released.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // The finalizer body has already run through reflection, so the garbage collector must
            // not run it again.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// _IRePositionAccessEvents_SinkHelper
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IRePositionAccessEvents_SinkHelper : _IRePositionAccessEvents {
        
        /// <summary>
        /// Each of the five delegate fields is set by the matching add accessor of
        /// _IRePositionAccessEvents_EventProvider, which fills only one of them per helper.
        /// </summary>
        public _IRePositionAccessEvents_ContactPointEventHandler m_ContactPointDelegate;
        
        public _IRePositionAccessEvents_OnRePositionElementModifiedEventHandler m_OnRePositionElementModifiedDelegate;
        
        public _IRePositionAccessEvents_OnRePositionMatrixModifiedEventHandler m_OnRePositionMatrixModifiedDelegate;
        
        public _IRePositionAccessEvents_OnVirtualCommandEventHandler m_OnVirtualCommandDelegate;
        
        public _IRePositionAccessEvents_OnDeviceInValidPositionStatusChangedEventHandler m_OnDeviceInValidPositionStatusChangedDelegate;
        
        /// <summary>
        /// Cookie from Advise. Remove and the finalizer pass it to Unadvise to detach this helper
        /// alone.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// ContactPoint
        /// </summary>
        public void ContactPoint(double x, double y, double z, double i, double j, double k) {
            // The source calls all five methods on every advised helper, so only helpers created
            // for ContactPoint forward this call. The six values are passed on unchanged and in
            // the same order.
            if ((this.m_ContactPointDelegate != null)) {
                this.m_ContactPointDelegate(x, y, z, i, j, k);
            }
        }
        
        /// <summary>
        /// OnRePositionElementModified
        /// </summary>
        public void OnRePositionElementModified(RePositionElement element, ELEMENT_CHANGED_TYPE changeType) {
            // The element and change type are forwarded as received. A helper created for any of
            // the other four events has a null field here and ignores the call.
            if ((this.m_OnRePositionElementModifiedDelegate != null)) {
                this.m_OnRePositionElementModifiedDelegate(element, changeType);
            }
        }
        
        /// <summary>
        /// OnRePositionMatrixModified
        /// </summary>
        public void OnRePositionMatrixModified(RePositionMatrix matrix, ELEMENT_CHANGED_TYPE changeType) {
            // Forwarded only by helpers added for OnRePositionMatrixModified; the matrix reference
            // and change type reach the delegate unchanged.
            if ((this.m_OnRePositionMatrixModifiedDelegate != null)) {
                this.m_OnRePositionMatrixModifiedDelegate(matrix, changeType);
            }
        }
        
        /// <summary>
        /// OnVirtualCommand
        /// </summary>
        public void OnVirtualCommand(REPOSITION_VIRTUAL_COMMAND command) {
            // Passes the command value straight to the delegate when this helper was created for
            // OnVirtualCommand.
            if ((this.m_OnVirtualCommandDelegate != null)) {
                this.m_OnVirtualCommandDelegate(command);
            }
        }
        
        /// <summary>
        /// OnDeviceInValidPositionStatusChanged
        /// </summary>
        public void OnDeviceInValidPositionStatusChanged() {
            // The callback carries no arguments, so the delegate is invoked with none, and only on
            // helpers added for this event.
            if ((this.m_OnDeviceInValidPositionStatusChangedDelegate != null)) {
                this.m_OnDeviceInValidPositionStatusChangedDelegate();
            }
        }
        
        /// <summary>
        /// All five delegates start null. The provider sets exactly one of them, plus the cookie,
        /// after a successful Advise.
        /// </summary>
        internal _IRePositionAccessEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ContactPointDelegate = null;
            this.m_OnRePositionElementModifiedDelegate = null;
            this.m_OnRePositionMatrixModifiedDelegate = null;
            this.m_OnVirtualCommandDelegate = null;
            this.m_OnDeviceInValidPositionStatusChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// _IRePositionAccessEvents_EventProvider
    /// </summary>
    internal sealed class _IRePositionAccessEvents_EventProvider : _IRePositionAccessEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the source's container, dereferenced only in Init when the first
        /// handler of any of the five events is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Shared by all five events, one helper per handler added. The last-removal check in each
        /// remove accessor counts this whole list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// One connection point serves all five events, because every helper implements the full
        /// _IRePositionAccessEvents interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the other providers, but for this provider's own interface ID. It is
        /// reached from whichever of the five add accessors runs first while not connected.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
            System.Guid tmp = new System.Guid(new byte[] {
                        158,
                        98,
                        2,
                        120,
                        190,
                        33,
                        135,
                        69,
                        131,
                        79,
                        171,
                        98,
                        176,
                        56,
                        170,
                        129});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out pPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// ContactPoint
        /// </summary>
        public event _IRePositionAccessEvents_ContactPointEventHandler ContactPoint {
            // Each ContactPoint handler gets its own advised helper, so with three handlers the
            // source makes three ContactPoint calls per event.
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IRePositionAccessEvents_SinkHelper sinkHelper = new _IRePositionAccessEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ContactPointDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Removes the first helper whose ContactPoint delegate equals the given handler.
            // Helpers for the other four events never match, since that field is null on them.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < count); 
                        index = (index + 1)) {
                            _IRePositionAccessEvents_SinkHelper sinkHelper = ((_IRePositionAccessEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ContactPointDelegate != null) 
                                        && sinkHelper.m_ContactPointDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A count above 1 before removal means helpers of some event
                                // remain. For example, one ContactPoint handler plus one
                                // OnVirtualCommand handler gives a count of 2, so the connection
                                // survives.
                                if ((count > 1)) {
                                    break;
                                }
                                // The removed helper was the only one for all five events. Release
                                // and null both fields, so the next add reconnects.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// OnRePositionElementModified
        /// </summary>
        public event _IRePositionAccessEvents_OnRePositionElementModifiedEventHandler OnRePositionElementModified {
            // Connects lazily on first use, then advises a helper that will forward only
            // element-modified callbacks.
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IRePositionAccessEvents_SinkHelper sinkHelper = new _IRePositionAccessEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnRePositionElementModifiedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Matching uses delegate equality, so a new delegate for the same target method equals
            // the stored one and removes its first helper.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < count); 
                        index = (index + 1)) {
                            _IRePositionAccessEvents_SinkHelper sinkHelper = ((_IRePositionAccessEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnRePositionElementModifiedDelegate != null) 
                                        && sinkHelper.m_OnRePositionElementModifiedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The count covers helpers of all five events, not just this one.
                                if ((count > 1)) {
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
            }
        }
        
        /// <summary>
        /// OnRePositionMatrixModified
        /// </summary>
        public event _IRePositionAccessEvents_OnRePositionMatrixModifiedEventHandler OnRePositionMatrixModified {
            // Same add pattern. The helper is recorded only after Advise and the delegate
            // assignment succeed.
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IRePositionAccessEvents_SinkHelper sinkHelper = new _IRePositionAccessEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnRePositionMatrixModifiedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Finds and unadvises the first matrix-modified helper equal to the given handler; if
            // none matches, nothing changes.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < count); 
                        index = (index + 1)) {
                            _IRePositionAccessEvents_SinkHelper sinkHelper = ((_IRePositionAccessEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnRePositionMatrixModifiedDelegate != null) 
                                        && sinkHelper.m_OnRePositionMatrixModifiedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other helpers remain, so the shared connection point must stay
                                // open for them.
                                if ((count > 1)) {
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
            }
        }
        
        /// <summary>
        /// OnVirtualCommand
        /// </summary>
        public event _IRePositionAccessEvents_OnVirtualCommandEventHandler OnVirtualCommand {
            // A duplicate add of the same command handler makes a second helper, and the handler
            // then runs twice per command.
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IRePositionAccessEvents_SinkHelper sinkHelper = new _IRePositionAccessEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnVirtualCommandDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Removing one of two equal handlers leaves the other advised; a second remove is
            // needed to detach both.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < count); 
                        index = (index + 1)) {
                            _IRePositionAccessEvents_SinkHelper sinkHelper = ((_IRePositionAccessEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnVirtualCommandDelegate != null) 
                                        && sinkHelper.m_OnVirtualCommandDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The count was taken before RemoveAt, so a value of 1 means the
                                // list is now empty.
                                if ((count > 1)) {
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
            }
        }
        
        /// <summary>
        /// OnDeviceInValidPositionStatusChanged
        /// </summary>
        public event _IRePositionAccessEvents_OnDeviceInValidPositionStatusChangedEventHandler OnDeviceInValidPositionStatusChanged {
            // The connection point is created at most once while connected, because Init runs only
            // when m_ConnectionPoint is null.
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IRePositionAccessEvents_SinkHelper sinkHelper = new _IRePositionAccessEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnDeviceInValidPositionStatusChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Last of the five remove accessors, with the same first-match, single-removal
            // behavior.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < count); 
                        index = (index + 1)) {
                            _IRePositionAccessEvents_SinkHelper sinkHelper = ((_IRePositionAccessEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnDeviceInValidPositionStatusChangedDelegate != null) 
                                        && sinkHelper.m_OnDeviceInValidPositionStatusChangedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // Emptied list: the connection point is released here rather than
                                // left for the finalizer.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Casting up front means a source without connection points fails at construction, not at
        /// the first add.
        /// </summary>
        public _IRePositionAccessEvents_EventProvider(object connectionPointContainer) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
        }
        
        /// <summary>
        /// Detaches every remaining helper of all five events by cookie, then releases the single
        /// connection point.
        /// </summary>
        ~_IRePositionAccessEvents_EventProvider() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index++) {
                        _IRePositionAccessEvents_SinkHelper sinkHelper = ((_IRePositionAccessEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose() {
            // Runs the same cleanup as the finalizer. After Dispose, no handler receives
            // callbacks, and a later add reconnects through Init because m_ConnectionPoint is null
            // again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// _IRePositionElementEvents_SinkHelper
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IRePositionElementEvents_SinkHelper : _IRePositionElementEvents {
        
        /// <summary>
        /// The only delegate on this helper, set by the provider's OnElementModified add accessor.
        /// </summary>
        public _IRePositionElementEvents_OnElementModifiedEventHandler m_OnElementModifiedDelegate;
        
        /// <summary>
        /// Holds the Advise cookie that remove and the finalizer hand to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// OnElementModified
        /// </summary>
        public void OnElementModified(RePositionElement pElement, REPOSITION_ELEMENT_MODIFICATION_TYPE Type) {
            // With a single event on the interface, a helper made by the provider always has this
            // delegate set, so the check only matters before the assignment after Advise.
            if ((this.m_OnElementModifiedDelegate != null)) {
                this.m_OnElementModifiedDelegate(pElement, Type);
            }
        }
        
        /// <summary>
        /// Fields start cleared; the provider fills the cookie and delegate once Advise succeeds.
        /// </summary>
        internal _IRePositionElementEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnElementModifiedDelegate = null;
        }
    }
    
    /// <summary>
    /// _IRePositionElementEvents_EventProvider
    /// </summary>
    internal sealed class _IRePositionElementEvents_EventProvider : _IRePositionElementEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference read only by Init, on the first OnElementModified add while not
        /// connected.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One entry per OnElementModified handler currently advised; null while not connected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for this provider's interface ID and starts an empty list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
            System.Guid tmp = new System.Guid(new byte[] {
                        226,
                        121,
                        94,
                        132,
                        112,
                        40,
                        14,
                        73,
                        182,
                        15,
                        213,
                        252,
                        49,
                        73,
                        69,
                        154});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out pPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// OnElementModified
        /// </summary>
        public event _IRePositionElementEvents_OnElementModifiedEventHandler OnElementModified {
            // Each add advises a new helper, so element-modified callbacks fan out to one helper
            // per handler.
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IRePositionElementEvents_SinkHelper sinkHelper = new _IRePositionElementEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnElementModifiedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Detaches the first helper whose delegate equals the given handler and leaves any
            // duplicates in place.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < count); 
                        index = (index + 1)) {
                            _IRePositionElementEvents_SinkHelper sinkHelper = ((_IRePositionElementEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnElementModifiedDelegate != null) 
                                        && sinkHelper.m_OnElementModifiedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With only one event here, a count above 1 means other
                                // OnElementModified handlers remain.
                                if ((count > 1)) {
                                    break;
                                }
                                // The only handler was removed, so the connection point is
                                // released and the fields reset for a later reconnect.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the container weakly and defers the connection-point lookup to the first add.
        /// </summary>
        public _IRePositionElementEvents_EventProvider(object connectionPointContainer) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
        }
        
        /// <summary>
        /// Unadvises every still-recorded helper before the release. Nulling both fields makes a
        /// repeat run do nothing.
        /// </summary>
        ~_IRePositionElementEvents_EventProvider() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index++) {
                        _IRePositionElementEvents_SinkHelper sinkHelper = ((_IRePositionElementEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose() {
            // Same cleanup as the finalizer, reached through reflection; SuppressFinalize then
            // stops the collector from repeating it.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// _IRePositionMatrixEvents_SinkHelper
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IRePositionMatrixEvents_SinkHelper : _IRePositionMatrixEvents {
        
        /// <summary>
        /// Set on each provider-made helper by the OnMatrixModified add accessor.
        /// </summary>
        public _IRePositionMatrixEvents_OnMatrixModifiedEventHandler m_OnMatrixModifiedDelegate;
        
        /// <summary>
        /// Cookie that identifies this helper's advise to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// OnMatrixModified
        /// </summary>
        public void OnMatrixModified(RePositionMatrix pMatrix, REPOSITION_MATRIX_MODIFICATION_TYPE Type) {
            // Forwards the matrix and modification type unchanged once the delegate has been set
            // after Advise.
            if ((this.m_OnMatrixModifiedDelegate != null)) {
                this.m_OnMatrixModifiedDelegate(pMatrix, Type);
            }
        }
        
        /// <summary>
        /// Starts with no cookie and no delegate; the provider assigns both after a successful
        /// Advise.
        /// </summary>
        internal _IRePositionMatrixEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnMatrixModifiedDelegate = null;
        }
    }
    
    /// <summary>
    /// _IRePositionMatrixEvents_EventProvider
    /// </summary>
    internal sealed class _IRePositionMatrixEvents_EventProvider : _IRePositionMatrixEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Keeps the matrix event source reachable for Init without holding it alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Helpers for OnMatrixModified handlers. Its Count before a removal decides whether the
        /// connection is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for this provider's interface ID, which must match
        /// _IRePositionMatrixEvents.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
            System.Guid tmp = new System.Guid(new byte[] {
                        69,
                        89,
                        35,
                        76,
                        248,
                        159,
                        65,
                        66,
                        145,
                        132,
                        191,
                        34,
                        99,
                        6,
                        180,
                        140});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out pPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// OnMatrixModified
        /// </summary>
        public event _IRePositionMatrixEvents_OnMatrixModifiedEventHandler OnMatrixModified {
            // Connects on the first add, then advises a new helper for each handler, duplicates
            // included.
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IRePositionMatrixEvents_SinkHelper sinkHelper = new _IRePositionMatrixEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnMatrixModifiedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Removes one matching helper per call; a handler that was never added leaves the list
            // unchanged.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < count); 
                        index = (index + 1)) {
                            _IRePositionMatrixEvents_SinkHelper sinkHelper = ((_IRePositionMatrixEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnMatrixModifiedDelegate != null) 
                                        && sinkHelper.m_OnMatrixModifiedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other matrix handlers are still advised, so the connection point
                                // is kept.
                                if ((count > 1)) {
                                    break;
                                }
                                // Last handler removed: release the connection point and null both
                                // fields, so a later add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        public _IRePositionMatrixEvents_EventProvider(object connectionPointContainer) {
            // The cast throws at construction if the source does not implement
            // IConnectionPointContainer.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
        }
        
        /// <summary>
        /// Cleans up any helpers still advised when the provider is collected or disposed.
        /// </summary>
        ~_IRePositionMatrixEvents_EventProvider() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index++) {
                        _IRePositionMatrixEvents_SinkHelper sinkHelper = ((_IRePositionMatrixEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose() {
            // Runs the finalizer body explicitly; any remaining matrix handlers stop receiving
            // callbacks.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// CNCCOMPLETION
    /// </summary>
    public enum CNCCOMPLETION {
        
        /// <summary>
        /// MOVE_COMPLETE
        /// </summary>
        MOVE_COMPLETE = 0,
        
        /// <summary>
        /// MOVE_CANCELED
        /// </summary>
        MOVE_CANCELED = 1,
        
        /// <summary>
        /// ERROR_COLLISION_DETECTED
        /// </summary>
        ERROR_COLLISION_DETECTED = 2,
        
        /// <summary>
        /// ERROR_NO_TOUCH_DETECTED
        /// </summary>
        ERROR_NO_TOUCH_DETECTED = 3,
        
        /// <summary>
        /// ERROR_TOUCH_DURING_BACKOFF
        /// </summary>
        ERROR_TOUCH_DURING_BACKOFF = 4,
        
        /// <summary>
        /// ERROR_MOVE_OUTSIDE_BOUNDARY
        /// </summary>
        ERROR_MOVE_OUTSIDE_BOUNDARY = 5,
        
        /// <summary>
        /// ERROR_PROBEHEAD_ERROR
        /// </summary>
        ERROR_PROBEHEAD_ERROR = 6,
        
        /// <summary>
        /// ERROR_ILLEGAL_TOUCH
        /// </summary>
        ERROR_ILLEGAL_TOUCH = 7,
        
        /// <summary>
        /// ERROR_UNSPECIFIED
        /// </summary>
        ERROR_UNSPECIFIED = -1,
        
        /// <summary>
        /// QUEUE_COMPLETE
        /// </summary>
        QUEUE_COMPLETE = 8,
    }
    
    /// <summary>
    /// ELEMENT_CHANGED_TYPE
    /// </summary>
    public enum ELEMENT_CHANGED_TYPE {
        
        /// <summary>
        /// elementchanged_ADDED
        /// </summary>
        elementchanged_ADDED = 0,
        
        /// <summary>
        /// elementchanged_REMOVED
        /// </summary>
        elementchanged_REMOVED = 1,
        
        /// <summary>
        /// elementchanged_MODIFIED
        /// </summary>
        elementchanged_MODIFIED = 2,
        
        /// <summary>
        /// elementchanged_SELECTION_CHANGED
        /// </summary>
        elementchanged_SELECTION_CHANGED = 3,
    }
    
    /// <summary>
    /// ERROR_MAPPING_TYPE
    /// </summary>
    public enum ERROR_MAPPING_TYPE {
        
        /// <summary>
        /// CAN_ACCEPT_ERROR_MAP
        /// </summary>
        CAN_ACCEPT_ERROR_MAP = 0,
        
        /// <summary>
        /// RECEIVES_ERROR_MAPPED_COORDS
        /// </summary>
        RECEIVES_ERROR_MAPPED_COORDS = 1,
        
        /// <summary>
        /// ERROR_MAPPING_INAPPROPRIATE
        /// </summary>
        ERROR_MAPPING_INAPPROPRIATE = 2,
    }
}
