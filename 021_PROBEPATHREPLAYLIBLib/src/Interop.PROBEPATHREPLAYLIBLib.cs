/*
 * Connects .NET delegates to two COM event sources and declares one COM settings interface. Each
 * event provider is built over an object that must implement IConnectionPointContainer. The first
 * handler added makes it look up one connection point, and every handler added gets its own sink
 * helper, advised on that point, with the delegate for that event set. The provider keeps sinks
 * and their cookies in one list, so removing a handler unadvises its sink. Removing the last sink
 * releases the connection point, and a later add starts over. Dispose and the finalizer share the
 * cleanup that unadvises every sink still listed.
 */
namespace PROBEPATHREPLAYLIBLib
{
    // Helper classes
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IProbePathReplayEvents_SinkHelper : _IProbePathReplayEvents
    {
        
        /// <summary>
        /// Receives COM callbacks for the replay events and forwards each one to its delegate. The
        /// provider sets just one delegate per sink, so a sink made for one event ignores calls for
        /// the other four. A delegate that is null means the call is dropped.
        /// </summary>
        public _IProbePathReplayEvents_OnJobStatusChangedEventHandler m_OnJobStatusChangedDelegate;
        
        public _IProbePathReplayEvents_OnStepStatusChangedEventHandler m_OnStepStatusChangedDelegate;
        
        public _IProbePathReplayEvents_OnCNCErrorEventHandler m_OnCNCErrorDelegate;
        
        public _IProbePathReplayEvents_OnCollisionDetectedEventHandler m_OnCollisionDetectedDelegate;
        
        public _IProbePathReplayEvents_OnDisconnectionPostponedEventHandler m_OnDisconnectionPostponedDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. Unadvise needs it later to
        /// detach exactly this sink. It stays 0 until the provider assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source. The null check lets every sink take every callback on the
        /// interface, whether or not it was advised for this event.
        /// </summary>
        public void OnJobStatusChanged(JOBSTATUS a)
        {
            if ((this.m_OnJobStatusChangedDelegate != null))
            {
                this.m_OnJobStatusChangedDelegate(a);
            }
        }

        /// <summary>
        /// Passes both arguments through unchanged. Their meaning is set by the event source, not
        /// here.
        /// </summary>
        public void OnStepStatusChanged(int a, STEPSTATUS b)
        {
            if ((this.m_OnStepStatusChangedDelegate != null))
            {
                this.m_OnStepStatusChangedDelegate(a, b);
            }
        }

        /// <summary>
        /// The string comes straight from the COM caller and is forwarded as is, null included.
        /// </summary>
        public void OnCNCError(string a)
        {
            if ((this.m_OnCNCErrorDelegate != null))
            {
                this.m_OnCNCErrorDelegate(a);
            }
        }

        /// <summary>
        /// Same forwarding pattern as the other callbacks, with one int argument.
        /// </summary>
        public void OnCollisionDetected(int a)
        {
            if ((this.m_OnCollisionDetectedDelegate != null))
            {
                this.m_OnCollisionDetectedDelegate(a);
            }
        }

        /// <summary>
        /// Takes no arguments, so the handler learns only that the event happened.
        /// </summary>
        public void OnDisconnectionPostponed()
        {
            if ((this.m_OnDisconnectionPostponedDelegate != null))
            {
                this.m_OnDisconnectionPostponedDelegate();
            }
        }

        /// <summary>
        /// Internal, so sinks come from this assembly, in practice from the provider's add_
        /// methods. Every delegate starts null, and the cookie starts at 0 until Advise supplies a
        /// real one.
        /// </summary>
        internal _IProbePathReplayEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnJobStatusChangedDelegate = null;
            m_OnStepStatusChangedDelegate = null;
            m_OnCNCErrorDelegate = null;
            m_OnCollisionDetectedDelegate = null;
            m_OnDisconnectionPostponedDelegate = null;
        }
    }

    internal sealed partial class _IProbePathReplayEvents_EventProvider : _IProbePathReplayEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Weak, with trackResurrection false, so the provider does not keep the COM container
        /// alive. Init reads Target without a null check, so the container must still be reachable
        /// whenever Init runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds every sink advised through this provider, whatever its event. It is null before
        /// the first add and again after the last remove or cleanup. The remove methods treat null
        /// as nothing to do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. The add methods use that state to decide whether to call Init
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Prepares the provider lazily on the first add. It asks the container for the connection
        /// point of the event interface, then starts an empty sink list. FindConnectionPoint is
        /// assumed to succeed, so if the container lacks that interface the failure surfaces here
        /// or at the following Advise.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // IID of the outgoing event interface, in the byte order taken by the Guid(byte[])
            // constructor. It must match the interface the sink helper implements, or the source
            // will not accept the sink.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        218,
                        51,
                        118,
                        227,
                        88,
                        247,
                        211,
                        17,
                        168,
                        131,
                        0,
                        0,
                        134,
                        50,
                        145,
                        208});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // A new list is made each time Init runs, because removing the last sink sets the list
            // to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. The steps are: connect if needed, create a fresh sink, Advise
        /// it, record its cookie, attach the handler, and list the sink. Adding the same handler
        /// twice creates two sinks, so it is called twice per event.
        /// </summary>
        public void add_OnJobStatusChanged(_IProbePathReplayEvents_OnJobStatusChangedEventHandler handler)
        {
            try
            {
                // Locking on the provider instance makes add, remove and the finalizer run one at
                // a time. That keeps the connection point and the list consistent with each other.
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IProbePathReplayEvents_SinkHelper tmpSinkHelper = new _IProbePathReplayEvents_SinkHelper();
                int tmpCookie;
                // From here the source may call the sink. An event arriving before the handler is
                // assigned finds the delegate null and is skipped.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnJobStatusChangedDelegate = handler;
                // The sink goes into the list only after Advise returns a cookie. If Advise
                // throws, nothing is listed and the lock is still released.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one handler by scanning for the first sink whose delegate for this event
        /// equals it. Delegate equality compares target and method, so an equivalent new delegate
        /// also matches. If no sink matches, nothing changes.
        /// </summary>
        public void remove_OnJobStatusChanged(_IProbePathReplayEvents_OnJobStatusChangedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is taken before removal and includes sinks for every event. For
                    // example, with one job-status sink and one error sink, the count is 2, so
                    // removing the job-status handler keeps the connection open for the error
                    // handler.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathReplayEvents_SinkHelper tmpSinkHelper = ((_IProbePathReplayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks for other events have this delegate null, so they never match
                        // here.
                        if (((tmpSinkHelper.m_OnJobStatusChangedDelegate != null) 
                                    && tmpSinkHelper.m_OnJobStatusChangedDelegate.Equals(handler)))
                        {
                            // Removing and then breaking right away means the loop never reads
                            // past the shortened list.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // A count above 1 means other sinks remain, so the shared connection
                            // point stays. With three sinks, removing one leaves two, and this
                            // branch exits.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Reached only when the removed sink was the last one listed. The COM
                            // reference is released and both fields are cleared, so the next add
                            // calls Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription sequence as the job-status add, storing the handler in the step-status
        /// delegate instead.
        /// </summary>
        public void add_OnStepStatusChanged(_IProbePathReplayEvents_OnStepStatusChangedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IProbePathReplayEvents_SinkHelper tmpSinkHelper = new _IProbePathReplayEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnStepStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the step-status delegate only. A handler also subscribed to another event
        /// keeps that other subscription.
        /// </summary>
        public void remove_OnStepStatusChanged(_IProbePathReplayEvents_OnStepStatusChangedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathReplayEvents_SinkHelper tmpSinkHelper = ((_IProbePathReplayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnStepStatusChangedDelegate != null) 
                                    && tmpSinkHelper.m_OnStepStatusChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // If the list held exactly one sink (count 1), this falls through and
                            // releases the connection point.
                            if ((tmpCount > 1))
                            {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each error handler gets its own sink and cookie, so removing one does not detach
        /// another.
        /// </summary>
        public void add_OnCNCError(_IProbePathReplayEvents_OnCNCErrorEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IProbePathReplayEvents_SinkHelper tmpSinkHelper = new _IProbePathReplayEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnCNCErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// If a handler was added twice, each call removes one sink, the earliest listed first.
        /// </summary>
        public void remove_OnCNCError(_IProbePathReplayEvents_OnCNCErrorEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathReplayEvents_SinkHelper tmpSinkHelper = ((_IProbePathReplayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnCNCErrorDelegate != null) 
                                    && tmpSinkHelper.m_OnCNCErrorDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add pattern. Init runs here if no other event currently holds the
        /// connection.
        /// </summary>
        public void add_OnCollisionDetected(_IProbePathReplayEvents_OnCollisionDetectedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IProbePathReplayEvents_SinkHelper tmpSinkHelper = new _IProbePathReplayEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnCollisionDetectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing a collision handler that was never added leaves the list and connection
        /// untouched.
        /// </summary>
        public void remove_OnCollisionDetected(_IProbePathReplayEvents_OnCollisionDetectedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathReplayEvents_SinkHelper tmpSinkHelper = ((_IProbePathReplayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnCollisionDetectedDelegate != null) 
                                    && tmpSinkHelper.m_OnCollisionDetectedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The handler takes no arguments, matching the parameterless callback on the sink.
        /// </summary>
        public void add_OnDisconnectionPostponed(_IProbePathReplayEvents_OnDisconnectionPostponedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IProbePathReplayEvents_SinkHelper tmpSinkHelper = new _IProbePathReplayEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnDisconnectionPostponedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as the other removals: one matching sink per call, and the connection is
        /// released when the list held just that sink.
        /// </summary>
        public void remove_OnDisconnectionPostponed(_IProbePathReplayEvents_OnDisconnectionPostponedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathReplayEvents_SinkHelper tmpSinkHelper = ((_IProbePathReplayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnDisconnectionPostponedDelegate != null) 
                                    && tmpSinkHelper.m_OnDisconnectionPostponedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer, so a bad container fails here and not at the first add. No
        /// COM call happens until a handler is added.
        /// </summary>
        public _IProbePathReplayEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        /// <summary>
        /// Shared cleanup for the finalizer and Dispose. If still connected, it unadvises every
        /// listed sink by cookie, then releases the connection point and clears both fields. When
        /// already disconnected it does nothing, so running it twice is harmless.
        /// </summary>
        ~_IProbePathReplayEvents_EventProvider()
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint != null))
                {
                    // The list is non-null whenever the connection point is, because Init sets
                    // both and every reset clears both.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathReplayEvents_SinkHelper tmpSinkHelper = ((_IProbePathReplayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Runs the cleanup now instead of waiting for the garbage collector. After Dispose, adding
        /// a handler would connect again through Init.
        /// </summary>
        public void Dispose()
        {
            // Invoking Object.Finalize through reflection dispatches to this class's finalizer,
            // which is how Dispose reaches the cleanup body.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The cleanup has already run, so the collector is told not to finalize this object
            // again.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the teach events, built on the same pattern as the replay sink: one delegate per
    /// event, forwarded only when set, plus the Advise cookie. ClassInterfaceType.None means COM
    /// sees this class only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IProbePathTeachEvents_SinkHelper : _IProbePathTeachEvents
    {

        public _IProbePathTeachEvents_OnCursorChangeEventHandler m_OnCursorChangeDelegate;

        public _IProbePathTeachEvents_OnCoordTypeChangeEventHandler m_OnCoordTypeChangeDelegate;

        public _IProbePathTeachEvents_OnPositionalItemTypeChangeEventHandler m_OnPositionalItemTypeChangeDelegate;

        /// <summary>
        /// Supplied by Advise and used by the teach provider's Unadvise calls. It is 0 until then.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the int from the COM source as is, or drops the call when this sink was made
        /// for another teach event.
        /// </summary>
        public void OnCursorChange(int a)
        {
            if ((this.m_OnCursorChangeDelegate != null))
            {
                this.m_OnCursorChangeDelegate(a);
            }
        }

        /// <summary>
        /// The enum value is passed straight through, with no range check.
        /// </summary>
        public void OnCoordTypeChange(ProbePositionalCoordType a)
        {
            if ((this.m_OnCoordTypeChangeDelegate != null))
            {
                this.m_OnCoordTypeChangeDelegate(a);
            }
        }

        public void OnPositionalItemTypeChange(ProbePositionalItemType a)
        {
            if ((this.m_OnPositionalItemTypeChangeDelegate != null))
            {
                this.m_OnPositionalItemTypeChangeDelegate(a);
            }
        }

        /// <summary>
        /// All delegates start null, so a sink forwards nothing until the provider assigns one
        /// handler.
        /// </summary>
        internal _IProbePathTeachEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCursorChangeDelegate = null;
            m_OnCoordTypeChangeDelegate = null;
            m_OnPositionalItemTypeChangeDelegate = null;
        }
    }

    internal sealed partial class _IProbePathTeachEvents_EventProvider : _IProbePathTeachEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Container of the teach event source, held weakly as in the replay provider. It must
        /// still be alive when Init runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks for all three teach events share this list. Its count decides when the connection
        /// point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Set by Init and cleared when the last sink is removed or on cleanup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy connection steps as the replay provider, with this interface's own IID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The IID must match the teach event interface the sink implements, not the replay
            // one.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        215,
                        51,
                        118,
                        227,
                        88,
                        247,
                        211,
                        17,
                        168,
                        131,
                        0,
                        0,
                        134,
                        50,
                        145,
                        208});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Locks the provider, connects if needed, advises a new sink, then attaches the cursor
        /// handler and lists the sink.
        /// </summary>
        public void add_OnCursorChange(_IProbePathTeachEvents_OnCursorChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IProbePathTeachEvents_SinkHelper tmpSinkHelper = new _IProbePathTeachEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnCursorChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink with an equal cursor delegate, removes and unadvises it, and
        /// releases the connection point only if that sink was the last one listed.
        /// </summary>
        public void remove_OnCursorChange(_IProbePathTeachEvents_OnCursorChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathTeachEvents_SinkHelper tmpSinkHelper = ((_IProbePathTeachEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnCursorChangeDelegate != null) 
                                    && tmpSinkHelper.m_OnCursorChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // For example, with one cursor sink and one coordinate-type sink, the
                            // count is 2, so the connection survives removing the cursor handler.
                            if ((tmpCount > 1))
                            {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A second coordinate-type handler gets a separate sink and cookie rather than joining the
        /// first one's delegate.
        /// </summary>
        public void add_OnCoordTypeChange(_IProbePathTeachEvents_OnCoordTypeChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IProbePathTeachEvents_SinkHelper tmpSinkHelper = new _IProbePathTeachEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnCoordTypeChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sinks for other teach events are skipped because this delegate is null on them.
        /// </summary>
        public void remove_OnCoordTypeChange(_IProbePathTeachEvents_OnCoordTypeChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathTeachEvents_SinkHelper tmpSinkHelper = ((_IProbePathTeachEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnCoordTypeChangeDelegate != null) 
                                    && tmpSinkHelper.m_OnCoordTypeChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Uses the existing connection if another teach handler holds it, and otherwise calls Init
        /// first.
        /// </summary>
        public void add_OnPositionalItemTypeChange(_IProbePathTeachEvents_OnPositionalItemTypeChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IProbePathTeachEvents_SinkHelper tmpSinkHelper = new _IProbePathTeachEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnPositionalItemTypeChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After this removes the only listed sink, both fields are null, and later removals return
        /// at once.
        /// </summary>
        public void remove_OnPositionalItemTypeChange(_IProbePathTeachEvents_OnPositionalItemTypeChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathTeachEvents_SinkHelper tmpSinkHelper = ((_IProbePathTeachEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnPositionalItemTypeChangeDelegate != null) 
                                    && tmpSinkHelper.m_OnPositionalItemTypeChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Fails immediately with InvalidCastException if the object is not a connection point
        /// container. No connection is made yet.
        /// </summary>
        public _IProbePathTeachEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        /// <summary>
        /// Unadvises every remaining teach sink, then releases the connection point. It does
        /// nothing when no handler is attached.
        /// </summary>
        ~_IProbePathTeachEvents_EventProvider()
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IProbePathTeachEvents_SinkHelper tmpSinkHelper = ((_IProbePathTeachEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Runs the finalizer body through reflection and then suppresses finalization, so the
        /// cleanup happens once.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// COM interface imported by GUID for online collision settings. FDual with FDispatchable lets
    /// callers reach it through the vtable or through IDispatch. Each property's getter and setter
    /// share one DispId, and the property kind separates the read call from the write call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("3DA4EA06-FDB8-4E1B-A7A9-37F0C919A1C1")]
    public interface IPPROnlineCollisionSettings
    {
        
        /// <summary>
        /// Boolean switch stored by the COM object. Reads and writes go straight to it, with
        /// nothing cached on the .NET side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        bool CollisionPredictionEnabled
        {
            // InternalCall hands the call to the runtime's COM interop, which marshals it to the
            // object behind the interface.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743808)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743808)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The COM object decides which values it accepts. This declaration adds no range check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        int CollisionQueueLength
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743810)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743810)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A double passed through unchanged. Its unit and valid range are set by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        double ProbeHeadClearance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743812)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743812)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A setting of the same form as ProbeHeadClearance, stored by the COM object under its own
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        double ProbeTipClearance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743814)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743814)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A read-write boolean kept by the COM object. Setting it only marshals the value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        bool ShowDiagnosticGraphics
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743816)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743816)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
