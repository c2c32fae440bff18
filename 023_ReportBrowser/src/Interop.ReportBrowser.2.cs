/*
 * Connects .NET delegates to COM connection-point events for two event interfaces. Each provider
 * holds its COM container only through a weak reference. For _IWebScreenEvents, the first handler
 * added looks up the connection point, and every later add creates its own sink helper, advises
 * it, and keeps it with its cookie in a list. A remove unadvises the first helper holding an equal
 * delegate of that kind; after the last one goes, the connection point is released and the next
 * add looks it up again. The finalizer and Dispose unadvise whatever helpers remain, and all add,
 * remove and cleanup work runs under a Monitor lock on the provider itself.
 */
namespace ReportBrowser
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    internal sealed partial class _IWebScreenEvents_EventProvider : _IWebScreenEvents_Event, IDisposable
    {
        
        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and null again after the last remove or after cleanup. The add
        /// methods and the finalizer test this field to decide whether Init must run or whether
        /// there is anything to release.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds the COM container without keeping it alive. Target is read only inside Init, so
        /// the container must still be reachable whenever Init runs: on the first add and on the
        /// first add after the list has been emptied.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        
        // Methods
        private void Init()
        {
            // Runs only from an add method, inside the lock and only when m_ConnectionPoint is
            // null. It sets m_ConnectionPoint and m_aEventSinkHelpers together, so whenever one of
            // them is non-null, so is the other.
            IConnectionPoint ppCP = null;
            // The source interface's id is built from its 16-byte form. Guid(byte[]) reads the
            // first three groups little-endian, so the bytes must stay in exactly this order.
            Guid riid = new Guid(new byte[] { 
                0xe7, 0xd4, 0xba, 0x47, 0xc6, 0x94, 0xac, 0x4b, 0xb7, 0x22, 0xfd, 0xc2, 250, 0x30, 0x36, 0x33
             });
            // If the weak reference has been cleared, target is null here and the call on the next
            // line cannot succeed.
            IConnectionPointContainer target = (IConnectionPointContainer) this.m_wkConnectionPointContainer.Target;
            // Asks the container for the connection point that fires events for the interface id
            // above. The result is an RCW that this provider owns until it calls
            // Marshal.ReleaseComObject.
            target.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            // Starts a fresh list. Any earlier list was either never created or was set to null
            // when the last helper was removed or cleaned up, so no helpers are lost here.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Registers one ReportCompleted handler by opening a separate COM connection for it. The
        /// new helper carries only m_ReportCompletedDelegate, and that field is the only thing
        /// remove_ReportCompleted matches on.
        /// </summary>
        public void add_ReportCompleted(_IWebScreenEvents_ReportCompletedEventHandler ReportCompleted)
        {
            // lockTaken records whether Enter really took the lock, so the finally block releases
            // the monitor only when this thread holds it, even if an exception is thrown during
            // Enter.
            bool lockTaken = false;
            try
            {
                // Every add, every remove and the finalizer lock the same object. Registrations
                // for different events therefore never interleave inside the list or the
                // connection point.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Deferring Init to the first add means the container is queried only once a
                // handler is actually wanted. The same test re-runs Init after a remove has
                // released everything.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One helper per registration. Adding three ReportCompleted handlers yields three
                // helpers, three Advise calls and three cookies.
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that identifies
                // this connection. The cookie is the only value Unadvise accepts later.
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                // The cookie is written into the helper before the helper goes into the list. Any
                // helper a remove or the finalizer finds therefore already has the value that
                // Unadvise needs.
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_ReportCompletedDelegate = ReportCompleted;
                // The helper is appended only after Advise has returned. If Advise throws, the
                // exception leaves the method before this line and the list stays unchanged.
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                // If Enter threw before acquiring the monitor, lockTaken is still false, and
                // calling Exit here would throw SynchronizationLockException for a lock this
                // thread does not own.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adding the same OnDoubleClick delegate twice creates two helpers and two connections.
        /// Because remove_OnDoubleClick stops at the first match, it takes two remove calls to
        /// disconnect both.
        /// </summary>
        public void add_OnDoubleClick(_IWebScreenEvents_OnDoubleClickEventHandler OnDoubleClick)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnDoubleClickDelegate = OnDoubleClick;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// A null OnKeyDown argument still advises a helper. remove_OnKeyDown skips helpers whose
        /// delegate is null, so that connection stays open until the finalizer or Dispose unadvises
        /// it.
        /// </summary>
        public void add_OnKeyDown(_IWebScreenEvents_OnKeyDownEventHandler OnKeyDown)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnKeyDownDelegate = OnKeyDown;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Helpers for different events share the one list, but each sets exactly one delegate
        /// field. A helper made here has only m_OnKeyPressDelegate set, so every remove method
        /// other than remove_OnKeyPress passes over it.
        /// </summary>
        public void add_OnKeyPress(_IWebScreenEvents_OnKeyPressEventHandler OnKeyPress)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnKeyPressDelegate = OnKeyPress;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// If Advise throws on the very first add, Init has already set the connection point and an
        /// empty list. Those are kept, the failed helper is not, and the finally block still
        /// releases the lock.
        /// </summary>
        public void add_OnKeyUp(_IWebScreenEvents_OnKeyUpEventHandler OnKeyUp)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnKeyUpDelegate = OnKeyUp;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Each OnMouseDown registration costs its own Advise round trip to the COM source. Ten
        /// handlers mean ten connections, each ended by its own Unadvise.
        /// </summary>
        public void add_OnMouseDown(_IWebScreenEvents_OnMouseDownEventHandler OnMouseDown)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnMouseDownDelegate = OnMouseDown;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Helpers are appended in registration order, and removes scan from index 0. When the same
        /// OnMouseLClick delegate was added more than once, the earliest registration is therefore
        /// disconnected first.
        /// </summary>
        public void add_OnMouseLClick(_IWebScreenEvents_OnMouseLClickEventHandler OnMouseLClick)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnMouseLClickDelegate = OnMouseLClick;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnMouseMove registrations take the same lock as the finalizer. A registration running
        /// when the finalizer starts waits until cleanup has finished, then finds m_ConnectionPoint
        /// null and runs Init again.
        /// </summary>
        public void add_OnMouseMove(_IWebScreenEvents_OnMouseMoveEventHandler OnMouseMove)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnMouseMoveDelegate = OnMouseMove;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// When all handlers of every kind have been removed, this add triggers Init a second time.
        /// That calls FindConnectionPoint on the container again through the weak reference.
        /// </summary>
        public void add_OnMouseOver(_IWebScreenEvents_OnMouseOverEventHandler OnMouseOver)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnMouseOverDelegate = OnMouseOver;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The OnMouseRClick delegate is stored on the helper only after Advise and the cookie
        /// assignment. The helper becomes visible to remove_OnMouseRClick only once the Add below
        /// puts it in the list.
        /// </summary>
        public void add_OnMouseRClick(_IWebScreenEvents_OnMouseRClickEventHandler OnMouseRClick)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnMouseRClickDelegate = OnMouseRClick;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only the cookie ties this helper to its COM connection. remove_OnMouseUp passes that
        /// same number back to Unadvise on the shared connection point.
        /// </summary>
        public void add_OnMouseUp(_IWebScreenEvents_OnMouseUpEventHandler OnMouseUp)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnMouseUpDelegate = OnMouseUp;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as the other adds, with m_OnReportGenerationStartedDelegate as
        /// the one field set. remove_OnReportGenerationStarted compares against that field.
        /// </summary>
        public void add_OnReportGenerationStarted(_IWebScreenEvents_OnReportGenerationStartedEventHandler OnReportGenerationStarted)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnReportGenerationStartedDelegate = OnReportGenerationStarted;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// An OnResize handler is connected as soon as Advise returns. No call other than
        /// remove_OnResize, the finalizer or Dispose closes that connection.
        /// </summary>
        public void add_OnResize(_IWebScreenEvents_OnResizeEventHandler OnResize)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnResizeDelegate = OnResize;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnScroll handler. Together with the other adds, it grows the single list
        /// that the count checks in every remove depend on.
        /// </summary>
        public void add_OnScroll(_IWebScreenEvents_OnScrollEventHandler OnScroll)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebScreenEvents_SinkHelper pUnkSink = new _IWebScreenEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_OnScrollDelegate = OnScroll;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first helper whose OnScroll delegate equals the argument. Delegate
        /// equality compares the target and method, so a separately built delegate for the same
        /// method on the same object also matches. If nothing matches, or if no list exists,
        /// nothing changes.
        /// </summary>
        public void remove_OnScroll(_IWebScreenEvents_OnScrollEventHandler OnScroll)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before the first add and after the last helper has been
                // removed. Either way, there is nothing to disconnect.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read once, before the loop. This holds only because the loop
                    // returns right after RemoveAt, so the index never runs past the shortened
                    // list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The null check skips helpers made for other events, whose
                        // m_OnScrollDelegate is null. It also skips any OnScroll registration that
                        // was added with a null delegate.
                        if ((helper.m_OnScrollDelegate != null) && helper.m_OnScrollDelegate.Equals(OnScroll))
                        {
                            // The helper leaves the list before Unadvise is called, using the
                            // cookie that the matching add stored on it.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal. With two helpers, count is 2 and
                            // one is left, so the connection point is kept. With one helper, count
                            // is 1 and the list is now empty, so everything is released.
                            if (count <= 1)
                            {
                                // Releasing the RCW and nulling both fields returns the provider
                                // to its state before any add. The next add then passes the null
                                // test and runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one registration is removed per call, even if the same delegate
                            // was added several times.
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same search as remove_OnScroll but matches m_OnReportGenerationStartedDelegate.
        /// A helper registered for any other event is never removed here, even if it wraps the same
        /// method.
        /// </summary>
        public void remove_OnReportGenerationStarted(_IWebScreenEvents_OnReportGenerationStartedEventHandler OnReportGenerationStarted)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnReportGenerationStartedDelegate != null) && helper.m_OnReportGenerationStartedDelegate.Equals(OnReportGenerationStarted))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises one OnResize registration. When it is the last helper of any kind, the
        /// connection point is released as well, and any handlers for other events would have to be
        /// re-added to reconnect.
        /// </summary>
        public void remove_OnResize(_IWebScreenEvents_OnResizeEventHandler OnResize)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnResizeDelegate != null) && helper.m_OnResizeDelegate.Equals(OnResize))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removing a delegate that was never added as OnDoubleClick is harmless: the loop finishes
        /// without a match and the finally block releases the lock.
        /// </summary>
        public void remove_OnDoubleClick(_IWebScreenEvents_OnDoubleClickEventHandler OnDoubleClick)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnDoubleClickDelegate != null) && helper.m_OnDoubleClickDelegate.Equals(OnDoubleClick))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// count &lt;= 1 also covers a list that held exactly this one OnKeyDown helper. That is
        /// the only case in which a remove releases the connection point.
        /// </summary>
        public void remove_OnKeyDown(_IWebScreenEvents_OnKeyDownEventHandler OnKeyDown)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnKeyDownDelegate != null) && helper.m_OnKeyDownDelegate.Equals(OnKeyDown))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// For OnKeyPress, a cleared list means the lock is still taken and released, but the
        /// search is skipped entirely.
        /// </summary>
        public void remove_OnKeyPress(_IWebScreenEvents_OnKeyPressEventHandler OnKeyPress)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnKeyPressDelegate != null) && helper.m_OnKeyPressDelegate.Equals(OnKeyPress))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The index i found here is valid for RemoveAt because the list cannot change between the
        /// lookup and the removal while this thread holds the lock.
        /// </summary>
        public void remove_OnKeyUp(_IWebScreenEvents_OnKeyUpEventHandler OnKeyUp)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnKeyUpDelegate != null) && helper.m_OnKeyUpDelegate.Equals(OnKeyUp))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// When several OnMouseDown registrations wrap equal delegates, this removes the oldest one
        /// and leaves the rest connected.
        /// </summary>
        public void remove_OnMouseDown(_IWebScreenEvents_OnMouseDownEventHandler OnMouseDown)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnMouseDownDelegate != null) && helper.m_OnMouseDownDelegate.Equals(OnMouseDown))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The helper list spans every event kind, so the cost of this search grows with the total
        /// number of handlers, not just the OnMouseLClick ones.
        /// </summary>
        public void remove_OnMouseLClick(_IWebScreenEvents_OnMouseLClickEventHandler OnMouseLClick)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnMouseLClickDelegate != null) && helper.m_OnMouseLClickDelegate.Equals(OnMouseLClick))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matches on m_OnMouseMoveDelegate. A helper that wraps the same method but was registered
        /// through another add method carries its delegate in a different field and is not matched.
        /// </summary>
        public void remove_OnMouseMove(_IWebScreenEvents_OnMouseMoveEventHandler OnMouseMove)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnMouseMoveDelegate != null) && helper.m_OnMouseMoveDelegate.Equals(OnMouseMove))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// After this call succeeds, the OnMouseOver connection identified by the stored cookie is
        /// closed with the COM source.
        /// </summary>
        public void remove_OnMouseOver(_IWebScreenEvents_OnMouseOverEventHandler OnMouseOver)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnMouseOverDelegate != null) && helper.m_OnMouseOverDelegate.Equals(OnMouseOver))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Follows the same remove, unadvise and release-on-last order as the other removes, keyed
        /// on m_OnMouseRClickDelegate.
        /// </summary>
        public void remove_OnMouseRClick(_IWebScreenEvents_OnMouseRClickEventHandler OnMouseRClick)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnMouseRClickDelegate != null) && helper.m_OnMouseRClickDelegate.Equals(OnMouseRClick))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The helper for OnMouseUp is found by delegate equality, but it is the cookie that
        /// actually disconnects it.
        /// </summary>
        public void remove_OnMouseUp(_IWebScreenEvents_OnMouseUpEventHandler OnMouseUp)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnMouseUpDelegate != null) && helper.m_OnMouseUpDelegate.Equals(OnMouseUp))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Disconnecting the final ReportCompleted helper when no other handlers remain also drops
        /// m_ConnectionPoint. Reconnecting then requires a live container for Init.
        /// </summary>
        public void remove_ReportCompleted(_IWebScreenEvents_ReportCompletedEventHandler ReportCompleted)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ReportCompletedDelegate != null) && helper.m_ReportCompletedDelegate.Equals(ReportCompleted))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// The container is cast to IConnectionPointContainer here, so an object that lacks that
        /// interface fails with InvalidCastException at construction rather than at the first add.
        /// The weak reference does not track resurrection.
        /// </summary>
        public _IWebScreenEvents_EventProvider(object RCWContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) RCWContainer, false);
        }
        
        /// <summary>
        /// Unadvises every helper still in the list, then releases the connection point, leaving
        /// the same state as after the last remove. Dispose also runs this body.
        /// </summary>
        ~_IWebScreenEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Testing m_ConnectionPoint is enough: Init and the removes set and clear it
                // together with the list, so the list is non-null here.
                if (this.m_ConnectionPoint != null)
                {
                    // The list is walked in place without removing entries, because the whole list
                    // is dropped after the loop.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebScreenEvents_SinkHelper helper = (_IWebScreenEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Each helper's cookie closes that helper's own connection, including
                        // connections added with a null delegate, which no remove can find.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // After every connection is unadvised, the RCW reference taken by
                    // FindConnectionPoint is released. Nulling the fields lets a later add start
                    // over through Init.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Performs the finalizer's cleanup immediately instead of waiting for the garbage
        /// collector.
        /// </summary>
        public void Dispose()
        {
            // MethodInfo.Invoke dispatches virtually, so invoking Object.Finalize runs this type's
            // finalizer body on the calling thread.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The cleanup has already run, so the collector is told not to call the finalizer
            // again for this object.
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The sink object handed to COM for _IrbDHTMLBridgeEvents. FHidden marks it hidden in
    /// type-library browsing, and ClassInterfaceType.None means COM sees only the interfaces it
    /// implements. The public cookie field lets the provider record the value that Advise returns.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IrbDHTMLBridgeEvents_SinkHelper : _IrbDHTMLBridgeEvents
    {
        
        // Fields
        public int m_dwCookie;
        
        // Methods
        internal _IrbDHTMLBridgeEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
	
		
    internal sealed partial class _IrbDHTMLBridgeEvents_EventProvider : _IrbDHTMLBridgeEvents_Event, IDisposable
    {
        // Fields
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Like its _IWebScreenEvents counterpart, this is set by Init and is null before Init has
        /// run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Weak, so this provider does not keep the container alive. Init dereferences it, so the
        /// container must still exist when Init runs.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        
        // Methods
        private void Init()
        {
            // Looks up the connection point for _IrbDHTMLBridgeEvents and creates the empty helper
            // list, setting both fields in one step in the same way as the other provider's Init.
            IConnectionPoint ppCP = null;
            // The interface id is given in Guid(byte[]) byte order; the bytes must not be
            // reordered.
            Guid riid = new Guid(new byte[] { 
                    94, 213, 14, 113, 66, 234, 252, 70, 164, 54, 28, 246, 236, 174, 83, 117
                });
            // Target becomes null once the container has been collected, so the call below depends
            // on the container still being alive.
            IConnectionPointContainer target = (IConnectionPointContainer) this.m_wkConnectionPointContainer.Target;
            target.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            // The list starts empty. Helpers are expected to be added to it, each paired with the
            // cookie that Advise returns.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Casting on entry makes a container without IConnectionPointContainer fail here rather
        /// than later in Init.
        /// </summary>
        public _IrbDHTMLBridgeEvents_EventProvider(object RCWContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) RCWContainer, false);
        }
           
        /// <summary>
        /// Runs finalization logic now through a virtual Finalize call, then stops the collector
        /// from running it again.
        /// </summary>
        public void Dispose()
        {
            // The reflected Object.Finalize call dispatches to the most derived Finalize override
            // of this instance's type.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
