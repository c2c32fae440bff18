#pragma warning disable 1591

namespace TelvaRix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Receives calls from the COM event source. ClassInterfaceType.None leaves only
    /// _IVallerixCMMEvents exposed to COM, and FHidden keeps the type out of type-library browsing.
    /// The provider creates one instance per delegate added, so a given instance normally has only
    /// one of its two delegate fields set.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IVallerixCMMEvents_SinkHelper : _IVallerixCMMEvents
    {
        
        /// <summary>
        /// Set by add_OnReply right after Advise. remove_OnReply picks the sink to drop by
        /// comparing this field with the delegate it is given.
        /// </summary>
        public _IVallerixCMMEvents_OnReplyEventHandler m_OnReplyDelegate;
        
        /// <summary>
        /// Set by add_OnError and left null on sinks created for OnReply, so OnError calls on those
        /// sinks do nothing.
        /// </summary>
        public _IVallerixCMMEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise. Unadvise needs this exact value to detach
        /// the sink. It stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source for each reply string. Every advised sink receives every event,
        /// so a sink added only for OnError also gets this call, and the null check turns it into a
        /// no-op.
        /// </summary>
        public void OnReply(string a)
        {
            if ((this.m_OnReplyDelegate != null))
            {
                this.m_OnReplyDelegate(a);
            }
        }
        
        /// <summary>
        /// Same pattern as OnReply for the integer a: only sinks that were given an OnError
        /// delegate forward it.
        /// </summary>
        public void OnError(int a)
        {
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(a);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The fields start empty and are
        /// filled by the provider after Advise returns.
        /// </summary>
        internal _IVallerixCMMEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnReplyDelegate = null;
            m_OnErrorDelegate = null;
        }
    }
    
    internal sealed partial class _IVallerixCMMEvents_EventProvider : _IVallerixCMMEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak reference to the source's IConnectionPointContainer, read only in Init. Because it
        /// is weak, the provider does not keep the COM object reachable.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        // We manage a list of sinks.  It is okay to use ArrayList to store our
        // clients because COM-interop already takes care of the SAFEARRAYs in
        // the method calls.
        //
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // A reference to the Source's ConnectionPoint
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Get the ConnectionPointContainer from the source interface, find the
        // connection point for our interface and build a list for sinks interested
        // in event notifications.
        //
        private void Init()
        {
            // Init runs only from the add methods, while the lock is held and m_ConnectionPoint is
            // null.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface identifier of the outgoing event interface, passed to FindConnectionPoint.
            // If the container has no connection point for it, the call throws a COMException, and
            // Init then leaves both fields unset.
            System.Guid tmpGuid = new System.Guid(new byte[] {
                        239,
                        30,
                        112,
                        215,
                        111,
                        206,
                        252,
                        78,
                        163,
                        207,
                        214,
                        66,
                        252,
                        79,
                        92,
                        107});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);

            // Assigned only after the lookup succeeds. A failed Init therefore leaves
            // m_ConnectionPoint null, and the next add tries again.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // A fresh, empty list paired with the new connection point. The two fields are set and
            // cleared together, which is why the other methods test only one of them.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // called by our client when he wants to sink VallerixCMM events
        public void add_OnReply(_IVallerixCMMEvents_OnReplyEventHandler p_OnReply)
        {
            // Monitor.Enter sets lockTaken only once the lock is held, so the finally block exits
            // the monitor only if it was really entered. The add methods, remove methods and
            // finalizer all lock on the provider itself, which serializes changes to the list and
            // the connection point.
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Opens the connection point on the first subscription. It is opened again after
                // the last remove or a finalization has released it.
                if (null == this.m_ConnectionPoint)
                    Init();

                // A new sink is made on every call. Adding the same delegate twice creates two
                // sinks and two COM connections, and the handler then runs twice per event.
                _IVallerixCMMEvents_SinkHelper tmpSinkHelper = new _IVallerixCMMEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM source and returns its cookie. If Advise
                // throws, the sink is never listed and the exception reaches the caller once the
                // lock is released.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnReplyDelegate = p_OnReply;

                // Listed so remove_OnReply and the finalizer can later find its cookie.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        // called by our client when he wants to unsink VallerixCMM events
        //
        public void remove_OnReply(_IVallerixCMMEvents_OnReplyEventHandler p_OnReply)
        {
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // The list is null before any add and after the last sink was removed; removing
                // then does nothing. A delegate that matches no sink also leaves everything
                // unchanged.
                if (this.m_aEventSinkHelpers != null)
                {
                    _IVallerixCMMEvents_SinkHelper tmpSinkHelper;
                    int index;
                    // Count is read before RemoveAt, so count == 1 below means the sink being
                    // removed was the only one. Example: with one OnReply sink, count is 1, the
                    // sink is removed, and the connection point is released.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        tmpSinkHelper = ((_IVallerixCMMEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate.Equals compares target and method, and the whole invocation
                        // list for multicast delegates. A separate delegate instance for the same
                        // method therefore also matches. The null test skips sinks made for
                        // OnError.
                        if ((tmpSinkHelper.m_OnReplyDelegate != null) && (tmpSinkHelper.m_OnReplyDelegate.Equals(p_OnReply) == true))
                        {
                            // The sink leaves the list before Unadvise. The loop breaks right
                            // after, so the shifted indices are never read.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches the sink from the COM source using the cookie that
                            // add_OnReply stored.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // With no sinks left, the connection point is released and both fields
                            // are nulled. This returns the provider to its starting state, so the
                            // next add runs Init again.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching sink is removed, so a delegate added twice
                            // needs two removes.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        
        // called by our client when he wants to sink VallerixCMM events
        public void add_OnError(_IVallerixCMMEvents_OnErrorEventHandler p_OnError)
        {
            // Same sequence as add_OnReply, but fills m_OnErrorDelegate. OnReply and OnError sinks
            // share one list and one connection point.
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // The connection point may already exist from an OnReply subscription; Init runs
                // only if neither kind is currently subscribed.
                if (null == this.m_ConnectionPoint)
                    Init();

                _IVallerixCMMEvents_SinkHelper tmpSinkHelper = new _IVallerixCMMEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // Only the error delegate is set, so this sink forwards OnError and ignores
                // OnReply.
                tmpSinkHelper.m_OnErrorDelegate = p_OnError;

                // Stored in the same list as OnReply sinks, so the last-sink test in either remove
                // counts both kinds.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        // called by our client when he wants to unsink VallerixCMM events
        //
        public void remove_OnError(_IVallerixCMMEvents_OnErrorEventHandler p_OnError)
        {
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Null list means nothing of either kind is subscribed, and the call does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    _IVallerixCMMEvents_SinkHelper tmpSinkHelper;
                    int index;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        tmpSinkHelper = ((_IVallerixCMMEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test skips OnReply sinks, which share this list, so removing an
                        // error handler never detaches a reply handler.
                        if ((tmpSinkHelper.m_OnErrorDelegate != null) && (tmpSinkHelper.m_OnErrorDelegate.Equals(p_OnError) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // count covers both kinds of sink, so the connection point is released
                            // only when no OnReply or OnError sink remains.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match; duplicates of the same delegate need one
                            // remove each.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts p_CP to IConnectionPointContainer. An object lacking that interface fails here
        /// with InvalidCastException rather than at the first add. No COM connection is made until
        /// a handler is added.
        /// </summary>
        public _IVallerixCMMEvents_EventProvider(object p_CP)
        {
            // we need to allow this object to Finalize without worrying about
            // ordering issue of m_ConnectionPoint & m_ConnectionPointContainer
            //
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(p_CP)), false);
        }
        
        /// <summary>
        /// Also run by Dispose. It unadvises every remaining sink by its cookie, then releases the
        /// connection point, under the same lock as add and remove.
        /// </summary>
        ~_IVallerixCMMEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null when nothing is subscribed or cleanup already ran, for example after an
                // earlier Dispose, so a repeated run does no COM work.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    // Sinks are not removed one by one; the whole list is dropped after the loop.
                    for (int index = 0; index < count; index++)
                    {
                        _IVallerixCMMEvents_SinkHelper tmpSinkHelper = ((_IVallerixCMMEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    // Lowers the reference count of the runtime callable wrapper for the
                    // connection point obtained in Init.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each call runs the finalizer body. After the first call the fields are null, so later
        /// calls do nothing beyond the reflection lookup.
        /// </summary>
        public void Dispose()
        {
            // Finalize is called through reflection so that finalization work runs now.
            // SuppressFinalize then keeps the GC from running it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for _IVallerixErrorDlgEvents, which has one parameterless callback. It is built like
    /// the CMM sink: one instance per delegate added, exposed to COM only through its event
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IVallerixErrorDlgEvents_SinkHelper : _IVallerixErrorDlgEvents
    {
        
        /// <summary>
        /// Set by add_OnButtonClear after Advise. remove_OnButtonClear compares against it to find
        /// the sink to drop.
        /// </summary>
        public _IVallerixErrorDlgEvents_OnButtonClearEventHandler m_OnButtonClearDelegate;
        
        /// <summary>
        /// Cookie from Advise, used by remove_OnButtonClear and the finalizer to unadvise this
        /// sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source for the event. It forwards only when a delegate was stored, so
        /// a callback before the field is set is ignored.
        /// </summary>
        public void OnButtonClear()
        {
            if ((this.m_OnButtonClearDelegate != null))
            {
                this.m_OnButtonClearDelegate();
            }
        }
        
        /// <summary>
        /// Only the provider in this assembly creates these, filling the fields after Advise.
        /// </summary>
        internal _IVallerixErrorDlgEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnButtonClearDelegate = null;
        }
    }
    
    internal sealed partial class _IVallerixErrorDlgEvents_EventProvider : _IVallerixErrorDlgEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak reference to the container, read only by Init. As in the CMM provider, it does not
        /// keep the COM object reachable.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        // We manage a list of sinks.  It is okay to use ArrayList to store our
        // clients because COM-interop already takes care of the SAFEARRAYs in
        // the method calls.
        //
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // A reference to the Source's ConnectionPoint
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Get the ConnectionPointContainer from the source interface, find the
        // connection point for our interface and build a list for sinks interested
        // in event notifications.
        //
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Identifier of this provider's event interface. It differs from the other providers'
            // identifiers, so each provider attaches only to its own connection point on the
            // source.
            System.Guid tmpGuid = new System.Guid(new byte[] {
                        50,
                        18,
                        220,
                        210,
                        31,
                        226,
                        219,
                        74,
                        166,
                        74,
                        68,
                        215,
                        119,
                        22,
                        193,
                        17});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);

            // Set only after FindConnectionPoint returns, so a failure leaves the provider ready
            // to retry on the next add.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // New empty list paired with the connection point; the two are always set and cleared
            // together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // called by our client when he wants to sink VallerixErrorDlg events
        public void add_OnButtonClear(_IVallerixErrorDlgEvents_OnButtonClearEventHandler p_OnButtonClear)
        {
            // The lockTaken pattern ensures Monitor.Exit runs only if Enter succeeded. Add, remove
            // and the finalizer share the lock on this instance.
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Lazily opens the connection point on the first add, or after the last sink was
                // removed.
                if (null == this.m_ConnectionPoint)
                    Init();

                // One sink per call, so repeated adds of one delegate give repeated callbacks.
                _IVallerixErrorDlgEvents_SinkHelper tmpSinkHelper = new _IVallerixErrorDlgEvents_SinkHelper();
                int cookie = 0;
                // Registers the sink with the COM source and gets the cookie needed to unregister
                // it. If this throws, nothing is added to the list.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnButtonClearDelegate = p_OnButtonClear;

                // Listed so remove and the finalizer can reach the cookie.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        // called by our client when he wants to unsink VallerixErrorDlg events
        //
        public void remove_OnButtonClear(_IVallerixErrorDlgEvents_OnButtonClearEventHandler p_OnButtonClear)
        {
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // A null list means no sinks; the remove is then a no-op, as is a remove whose
                // delegate matches nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    _IVallerixErrorDlgEvents_SinkHelper tmpSinkHelper;
                    int index;
                    // Read before RemoveAt, so a value of 1 below means the list is now empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        tmpSinkHelper = ((_IVallerixErrorDlgEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matching uses Delegate.Equals, so an equal delegate for the same target
                        // and method is found even if it is a different instance.
                        if ((tmpSinkHelper.m_OnButtonClearDelegate != null) && (tmpSinkHelper.m_OnButtonClearDelegate.Equals(p_OnButtonClear) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The last sink is gone: the connection point is released and both
                            // fields are nulled, so the next add calls Init again.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaves after the first match, before the shifted list could be
                            // indexed.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast fails at construction if p_CP is not an IConnectionPointContainer. Only a weak
        /// reference is kept.
        /// </summary>
        public _IVallerixErrorDlgEvents_EventProvider(object p_CP)
        {
            // we need to allow this object to Finalize without worrying about
            // ordering issue of m_ConnectionPoint & m_ConnectionPointContainer
            //
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(p_CP)), false);
        }
        
        /// <summary>
        /// Unadvises every listed sink and releases the connection point. Dispose runs this
        /// directly, and the garbage collector runs it otherwise.
        /// </summary>
        ~_IVallerixErrorDlgEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Skipped when nothing is subscribed or cleanup already happened, which makes a
                // second Dispose a no-op.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IVallerixErrorDlgEvents_SinkHelper tmpSinkHelper = ((_IVallerixErrorDlgEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    // Releases the runtime wrapper's reference to the connection point obtained in
                    // Init.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Runs the finalizer body now through reflection, then suppresses the later GC call, the
        /// same as the CMM provider's Dispose.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for _IVallerixTakePointDlgEvents, which has one parameterless callback. One sink exists
    /// per delegate added, and COM sees only the event interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IVallerixTakePointDlgEvents_SinkHelper : _IVallerixTakePointDlgEvents
    {
        
        /// <summary>
        /// Filled in by add_OnButtonTakePoint and compared by remove_OnButtonTakePoint.
        /// </summary>
        public _IVallerixTakePointDlgEvents_OnButtonTakePointEventHandler m_OnButtonTakePointDelegate;
        
        /// <summary>
        /// Advise cookie for this sink, 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check makes the call a no-op when no delegate is stored.
        /// </summary>
        public void OnButtonTakePoint()
        {
            if ((this.m_OnButtonTakePointDelegate != null))
            {
                this.m_OnButtonTakePointDelegate();
            }
        }
        
        internal _IVallerixTakePointDlgEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnButtonTakePointDelegate = null;
        }
    }
    
    internal sealed partial class _IVallerixTakePointDlgEvents_EventProvider : _IVallerixTakePointDlgEvents_Event, System.IDisposable
    {
        private System.WeakReference m_wkConnectionPointContainer;

        // We manage a list of sinks.  It is okay to use ArrayList to store our
        // clients because COM-interop already takes care of the SAFEARRAYs in
        // the method calls.
        //
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // A reference to the Source's ConnectionPoint
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Get the ConnectionPointContainer from the source interface, find the
        // connection point for our interface and build a list for sinks interested
        // in event notifications.
        //
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Event interface identifier for this provider, distinct from the other three, so
            // FindConnectionPoint returns this interface's connection point only.
            System.Guid tmpGuid = new System.Guid(new byte[] {
                        157,
                        222,
                        240,
                        205,
                        238,
                        121,
                        52,
                        79,
                        169,
                        13,
                        213,
                        189,
                        168,
                        151,
                        102,
                        70});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);

            // Set only on a successful lookup, so a failure leaves m_ConnectionPoint null for a
            // retry.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // Fresh list created together with the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // called by our client when he wants to sink VallerixTakePointDlg events
        public void add_OnButtonTakePoint(_IVallerixTakePointDlgEvents_OnButtonTakePointEventHandler p_OnButtonTakePoint)
        {
            // Same locking as the other providers: lockTaken guards the Exit, and the lock is this
            // instance.
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // First add, or first add after a full release, opens the connection point.
                if (null == this.m_ConnectionPoint)
                    Init();

                // Each add makes a separate sink and COM connection.
                _IVallerixTakePointDlgEvents_SinkHelper tmpSinkHelper = new _IVallerixTakePointDlgEvents_SinkHelper();
                int cookie = 0;
                // The source now holds the sink. The returned cookie is the only handle for
                // detaching it.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnButtonTakePointDelegate = p_OnButtonTakePoint;

                // Listed for later removal and finalization.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        // called by our client when he wants to unsink VallerixTakePointDlg events
        //
        public void remove_OnButtonTakePoint(_IVallerixTakePointDlgEvents_OnButtonTakePointEventHandler p_OnButtonTakePoint)
        {
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Null list means no subscriptions, and nothing is done.
                if (this.m_aEventSinkHelpers != null)
                {
                    _IVallerixTakePointDlgEvents_SinkHelper tmpSinkHelper;
                    int index;
                    // Captured before removal; count == 1 marks the last sink.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        tmpSinkHelper = ((_IVallerixTakePointDlgEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Skips sinks with a null delegate and matches by Delegate.Equals.
                        if ((tmpSinkHelper.m_OnButtonTakePointDelegate != null) && (tmpSinkHelper.m_OnButtonTakePointDelegate.Equals(p_OnButtonTakePoint) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Cookie from add_OnButtonTakePoint detaches the sink at the source.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // The list is empty, so the connection point is released and the
                                // provider returns to its starting state.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException at once if p_CP lacks IConnectionPointContainer. The
        /// container is held weakly.
        /// </summary>
        public _IVallerixTakePointDlgEvents_EventProvider(object p_CP)
        {
            // we need to allow this object to Finalize without worrying about
            // ordering issue of m_ConnectionPoint & m_ConnectionPointContainer
            //
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(p_CP)), false);
        }
        
        /// <summary>
        /// Unadvises all sinks and releases the connection point under the instance lock. Dispose
        /// reaches this through reflection.
        /// </summary>
        ~_IVallerixTakePointDlgEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null after any earlier cleanup, so repeated runs skip the COM calls.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IVallerixTakePointDlgEvents_SinkHelper tmpSinkHelper = ((_IVallerixTakePointDlgEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    // Releases the wrapper reference obtained in Init.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Runs the finalizer body now, then stops the GC from running it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for _IVallerixTimerEvents with one parameterless callback, built like the other sinks.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IVallerixTimerEvents_SinkHelper : _IVallerixTimerEvents
    {
        
        /// <summary>
        /// Filled in by add_OnTimer and compared by remove_OnTimer.
        /// </summary>
        public _IVallerixTimerEvents_OnTimerEventHandler m_OnTimerDelegate;
        
        /// <summary>
        /// Cookie from Advise, needed by Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Does nothing when no delegate is stored.
        /// </summary>
        public void OnTimer()
        {
            if ((this.m_OnTimerDelegate != null))
            {
                this.m_OnTimerDelegate();
            }
        }
        
        internal _IVallerixTimerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }
    
    internal sealed partial class _IVallerixTimerEvents_EventProvider : _IVallerixTimerEvents_Event, System.IDisposable
    {
        private System.WeakReference m_wkConnectionPointContainer;

        // We manage a list of sinks.  It is okay to use ArrayList to store our
        // clients because COM-interop already takes care of the SAFEARRAYs in
        // the method calls.
        //
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // A reference to the Source's ConnectionPoint
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Get the ConnectionPointContainer from the source interface, find the
        // connection point for our interface and build a list for sinks interested
        // in event notifications.
        //
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Identifier of the timer event interface, used to pick this provider's connection
            // point from the container.
            System.Guid tmpGuid = new System.Guid(new byte[] {
                        119,
                        68,
                        182,
                        242,
                        127,
                        25,
                        244,
                        76,
                        142,
                        207,
                        133,
                        77,
                        30,
                        132,
                        31,
                        3});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);

            // Assigned only if FindConnectionPoint succeeds.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // Created together with the connection point and cleared with it.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // called by our client when he wants to sink VallerixTimer events
        public void add_OnTimer(_IVallerixTimerEvents_OnTimerEventHandler p_OnTimer)
        {
            // Same lockTaken pattern; the lock is this provider instance.
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Opens the connection point lazily.
                if (null == this.m_ConnectionPoint)
                    Init();

                // One sink per delegate added; duplicates fire once each.
                _IVallerixTimerEvents_SinkHelper tmpSinkHelper = new _IVallerixTimerEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink and yields the cookie. On failure the sink is not
                // listed.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnTimerDelegate = p_OnTimer;

                // Kept for later Unadvise by remove_OnTimer or the finalizer.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        // called by our client when he wants to unsink VallerixTimer events
        //
        public void remove_OnTimer(_IVallerixTimerEvents_OnTimerEventHandler p_OnTimer)
        {
            bool lockTaken = false;
            try
            {
                // If we can't enter the lock, we have so little control over our
                // own destiny that we let the exception propagate up to our caller
                // without trying to do anything about it.
                //
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Nothing to remove when the list is null.
                if (this.m_aEventSinkHelpers != null)
                {
                    _IVallerixTimerEvents_SinkHelper tmpSinkHelper;
                    int index;
                    // Taken before RemoveAt, so 1 means the last sink.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        tmpSinkHelper = ((_IVallerixTimerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches by Delegate.Equals on non-null delegates.
                        if ((tmpSinkHelper.m_OnTimerDelegate != null) && (tmpSinkHelper.m_OnTimerDelegate.Equals(p_OnTimer) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches the sink at the source by its cookie.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Last sink removed: release and reset so a later add calls Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast checks p_CP for IConnectionPointContainer at construction. The container is
        /// kept only as a weak reference.
        /// </summary>
        public _IVallerixTimerEvents_EventProvider(object p_CP)
        {
            // we need to allow this object to Finalize without worrying about
            // ordering issue of m_ConnectionPoint & m_ConnectionPointContainer
            //
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(p_CP)), false);
        }
        
        /// <summary>
        /// Unadvises each remaining sink and releases the connection point.
        /// </summary>
        ~_IVallerixTimerEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null means nothing to clean up, for instance after Dispose.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IVallerixTimerEvents_SinkHelper tmpSinkHelper = ((_IVallerixTimerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    // Drops the runtime wrapper's reference to the connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Runs cleanup now and suppresses the later finalizer call.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Three axis values numbered 0 to 2 in declaration order. default(EAxis) is axX.
    /// </summary>
    public enum EAxis
    {
        axX = 0,
        axY = 1,
        axZ = 2,
    }
    
    /// <summary>
    /// Contiguous codes 0 through 16. esNoError is 0, so default(EErrorStatus) equals esNoError.
    /// </summary>
    public enum EErrorStatus
    {
        esNoError = 0,
        esOperatorStop = 1,
        esCollision = 2,
        esNoProbeHit = 3,
        esEmergency = 4,
        esEmergencyLimit = 5,
        esInternalError = 6,
        esDraggingError = 7,
        esHardwareLimit = 8,
        esSoftwareEndPosition = 9,
        esProbeOpen = 10,
        esSafetyLockOpen = 11,
        esEXEFail = 12,
        esPowerFail = 13,
        esServoFault = 14,
        esPICSError = 15,
        esNoAir = 16,
    }
    
    /// <summary>
    /// Values are not contiguous: 4, 6, 7 and 8 have no name, so an int cast to EMode may match no
    /// member, which Enum.IsDefined can check. default(EMode) is mdEmergency.
    /// </summary>
    public enum EMode
    {
        mdEmergency = 0,
        mdJoystick = 1,
        mdDcc = 2,
        mdHoming = 3,
        mdMilling = 5,
        mdManual = 9,
    }
    
    /// <summary>
    /// psCount is 19, the number of members declared before it (0 through 18), so it can size an
    /// array or bound a loop over the other values.
    /// </summary>
    public enum EStrings
    {
        psNone = 0,
        psFailedOpenCmmSerialComm = 1,
        psFailedOpenCmmSocketComm = 2,
        psAlreadySending = 3,
        psSendFailed = 4,
        psInvalidCommand = 5,
        psReadTimeout = 6,
        psReadFailure = 7,
        psNoAck = 8,
        psReplyTimeout = 9,
        psWriteFailure = 10,
        psFailedOpenProbeComm = 11,
        psFailedOpenHandboxComm = 12,
        psBeforeHome = 13,
        psStiefelmayer = 14,
        psVallerix = 15,
        psCheckCables = 16,
        psCheckConnection = 17,
        psSetEagleFormat = 18,
        psCount = 19,
    }
    
    /// <summary>
    /// ComImport with this Guid makes the runtime reach the COM object through that interface ID.
    /// FDual with FDispatchable marks it callable both by vtable and through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A712531C-5054-406C-AAFC-BAE092CEF6DB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IModelessMsgDlg
    {
        
        /// <summary>
        /// hParent defaults to 0 when a caller omits it and is passed to the COM object as a 32-bit
        /// integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Show([System.Runtime.InteropServices.InAttribute()] int hParent = 0);
        
        /// <summary>
        /// Takes no arguments; the DispId follows Show's by one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Hide();
    }
    
    /// <summary>
    /// Main command interface of the component. In a ComImport interface the declaration order
    /// fixes the vtable slots, so members must not be reordered. DispIds run upward from
    /// 1610743808, with 1610743813 and 1610743815 not used here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FC865377-1F84-45AE-9514-660F6DC5CD98")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IVallerixCMM
    {
        
        /// <summary>
        /// Called with no arguments and returns nothing; any failure HRESULT from the COM side
        /// surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open();
        
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// msg is marshaled to a BSTR, and the returned BSTR comes back as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Send([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg);
        
        /// <summary>
        /// Returns a string and takes no input.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Service();
        
        /// <summary>
        /// Like Send, it takes and returns BSTR strings, under a separate DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ServSend([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg);
        
        /// <summary>
        /// Returns a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadHandbox();
        
        /// <summary>
        /// Takes an integer id and returns a BSTR. The member name String is legal because it is
        /// not a C# keyword.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string String([System.Runtime.InteropServices.InAttribute()] int id);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("CFB1344A-95D9-4CF8-B0A8-7BDC1D7CF332")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IVallerixConfig
    {
        
        /// <summary>
        /// Unlike Show, hParent has no default here and must be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Edit([System.Runtime.InteropServices.InAttribute()] int hParent);
        
        /// <summary>
        /// SpecialName marks this as the getter of a property that takes key_press as an argument.
        /// Callers invoke it as a method with a string and get an int back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_ConfiguredKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key_press);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("9087D1F3-99CB-4E76-A6AC-9048940FE48E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IVallerixStatus
    {
        
        /// <summary>
        /// Each of this and IVallerixErrorStatus declares a Dump method with its own DispId, so the
        /// call must go through the interface that was cast to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743826)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Dump();
    }
    
    [System.Runtime.InteropServices.GuidAttribute("83CBDDE2-E608-4BF6-8B50-D957DF89CE98")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IVallerixErrorStatus
    {
        
        /// <summary>
        /// Separate interface and DispId from IVallerixStatus.Dump, though the signature is the
        /// same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Dump();
    }
    
    /// <summary>
    /// Coclass wrapper: creating it creates the COM object, FCanCreate marks the class as
    /// creatable, and ClassInterfaceType.None adds no generated class interface. The
    /// ComSourceInterfaces string lists event source interface names, each ending in a null
    /// character, with an extra null closing the list.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1E9D2276-343A-4392-96AA-334600B81DC7")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("TelvaRix._IVallerixCMMEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class VallerixCMMClass : IVallerixCMM, VallerixCMM, _IVallerixCMMEvents_Event
    {
        
        /// <summary>
        /// extern with InternalCall means the runtime routes these calls to the COM object. Each
        /// DispId must stay equal to the one on the matching IVallerixCMM member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Open();
        
        /// <summary>
        /// Dispatched through the COM object like Open, with the same DispId as IVallerixCMM.Close.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// MarshalAs attributes repeat those on IVallerixCMM.Send so both paths marshal msg and the
        /// result as BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Send([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg);
        
        /// <summary>
        /// Same DispId and string return as IVallerixCMM.Service.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Service();
        
        /// <summary>
        /// Matches IVallerixCMM.ServSend in DispId and BSTR marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ServSend([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg);
        
        /// <summary>
        /// Same DispId as the interface member, 1610743814.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadHandbox();
        
        /// <summary>
        /// Takes an int id and returns a BSTR converted to a string, as on IVallerixCMM.String.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string String([System.Runtime.InteropServices.InAttribute()] int id);
    }
}

#pragma warning restore 1591
