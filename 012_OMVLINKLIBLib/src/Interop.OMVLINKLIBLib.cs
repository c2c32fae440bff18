#pragma warning disable 1591

namespace OMVLINKLIBLib
{
    using OMVLINKLIBLib;

    /// <summary>
    /// Sink object handed to IConnectionPoint.Advise; the COM source calls its _IOMVImporterEvents
    /// methods. ClassInterfaceType.None stops COM from seeing a generated class interface, so only
    /// the event interface it implements is exposed, and FHidden hides the type from type-library
    /// browsers. Each add method on the provider fills in one delegate field per instance, so a
    /// sink reacts to one event kind and lets the other callbacks pass.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IOMVImporterEvents_SinkHelper : _IOMVImporterEvents
    {
        
        /// <summary>
        /// Handler for OnCurrentItemProgressChanged; it stays null on sinks created for any other
        /// event kind, and then that callback does nothing.
        /// </summary>
        public _IOMVImporterEvents_OnCurrentItemProgressChangedEventHandler m_OnCurrentItemProgressChangedDelegate;
        
        /// <summary>
        /// Set only on sinks created by add_OnStateChanged and compared by remove_OnStateChanged.
        /// </summary>
        public _IOMVImporterEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        
        /// <summary>
        /// Set only on sinks created by add_OnError; a null here makes OnError a no-op for this
        /// sink.
        /// </summary>
        public _IOMVImporterEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        /// <summary>
        /// Set only by add_OnProgressChanged.
        /// </summary>
        public _IOMVImporterEvents_OnProgressChangedEventHandler m_OnProgressChangedDelegate;
        
        /// <summary>
        /// Set only by add_OnItemImported.
        /// </summary>
        public _IOMVImporterEvents_OnItemImportedEventHandler m_OnItemImportedDelegate;
        
        /// <summary>
        /// Set only by add_OnMessageFromParser.
        /// </summary>
        public _IOMVImporterEvents_OnMessageFromParserEventHandler m_OnMessageFromParserDelegate;
        
        /// <summary>
        /// Cookie returned by Advise for this sink. The provider passes it back to Unadvise, so it
        /// must not change while the sink is advised. It is zero until Advise returns.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source with the current item's name and a position out of total; the
        /// values are forwarded unchanged. The handler runs synchronously inside the COM call, so
        /// an exception it throws leaves this method and goes back into that call.
        /// </summary>
        public void OnCurrentItemProgressChanged(string itemName, int position, int total)
        {
            // A sink built for another event kind has no delegate here, so the call returns
            // instead of invoking null.
            if ((this.m_OnCurrentItemProgressChangedDelegate != null))
            {
                this.m_OnCurrentItemProgressChangedDelegate(itemName, position, total);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Receives the new state as the OMVImporterState enum and passes it straight through.
        /// </summary>
        public void OnStateChanged(OMVImporterState state)
        {
            if ((this.m_OnStateChangedDelegate != null))
            {
                this.m_OnStateChangedDelegate(state);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Forwards the error code and message as received; nothing on this path interprets the
        /// code.
        /// </summary>
        public void OnError(int errorCode, string message)
        {
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(errorCode, message);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Carries only a position and a total, with no item name; the same null check applies.
        /// </summary>
        public void OnProgressChanged(int position, int total)
        {
            if ((this.m_OnProgressChangedDelegate != null))
            {
                this.m_OnProgressChangedDelegate(position, total);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Reports one item with its name, id, type code and success flag, all passed through
        /// untouched.
        /// </summary>
        public void OnItemImported(string itemName, int itemId, int itemType, bool succeeded)
        {
            if ((this.m_OnItemImportedDelegate != null))
            {
                this.m_OnItemImportedDelegate(itemName, itemId, itemType, succeeded);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Forwards a single text message; it is dropped when this sink was created for a different
        /// event.
        /// </summary>
        public void OnMessageFromParser(string message)
        {
            if ((this.m_OnMessageFromParserDelegate != null))
            {
                this.m_OnMessageFromParserDelegate(message);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates sinks. All
        /// delegates start null and the cookie starts at zero until the provider advises the sink
        /// and sets one delegate.
        /// </summary>
        internal _IOMVImporterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCurrentItemProgressChangedDelegate = null;
            this.m_OnStateChangedDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnProgressChangedDelegate = null;
            this.m_OnItemImportedDelegate = null;
            this.m_OnMessageFromParserDelegate = null;
        }
    }

    /// <summary>
    /// Implements the _IOMVImporterEvents_Event add/remove pairs on top of the COM connection
    /// point. Its state is the weak container reference set by the constructor, plus the connection
    /// point and sink list. Init creates those two together, and a last remove or Dispose clears
    /// them together. Every public method except the constructor locks on this instance.
    /// </summary>
    internal sealed class _IOMVImporterEvents_EventProvider : _IOMVImporterEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Weak, with trackResurrection false, so the provider does not keep the container wrapper
        /// alive. Init reads Target, so the container must still be alive when the first handler is
        /// added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per subscription, across all six event kinds, in subscription
        /// order. Its Count decides whether a removal was the last one.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add and again after the last remove or Dispose; the add methods
        /// check it to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the container's connection point for the IID built below and starts an empty
        /// sink list. It is called under the lock, and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // These 16 bytes form the event interface's IID in the layout that System.Guid(byte[])
            // expects. They must match the source interface the container advertises, or the
            // lookup fails.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        56,
                        12,
                        109,
                        232,
                        198,
                        59,
                        59,
                        77,
                        188,
                        136,
                        14,
                        254,
                        148,
                        94,
                        142,
                        11});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Assigned before the list is created. If FindConnectionPoint throws, neither field is
            // set and the next add runs Init again.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes handler: it creates a fresh sink, advises it, stores the cookie and then sets
        /// only the sink's OnCurrentItemProgressChanged delegate. Adding the same handler twice
        /// creates two sinks, so it runs twice per event until it has been removed twice.
        /// </summary>
        public void add_OnCurrentItemProgressChanged(_IOMVImporterEvents_OnCurrentItemProgressChangedEventHandler handler)
        {
            _IOMVImporterEvents_SinkHelper tmpSinkHelper = null;
            int tmpCookie = 0;
            try
            {
                // The same lock guards every add, remove and Dispose on this provider, so Init
                // runs once even when several threads subscribe at the same time.
                System.Threading.Monitor.Enter(this);
                // Lazy setup runs on the first subscription of any kind, and on the first one
                // after the last sink was removed.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _IOMVImporterEvents_SinkHelper();
                // Advise registers the sink with the COM source and returns the cookie that
                // Unadvise needs later. If Advise throws, the sink never reaches the list and the
                // finally still releases the lock.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnCurrentItemProgressChangedDelegate = handler;
                // Listing the sink keeps it reachable from managed code and lets remove and
                // Dispose find its cookie.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the earliest sink whose OnCurrentItemProgressChanged delegate equals handler,
        /// removes it from the list and unadvises it. A handler that was never added, or a null
        /// handler, matches nothing and the call returns without effect.
        /// </summary>
        public void remove_OnCurrentItemProgressChanged(_IOMVImporterEvents_OnCurrentItemProgressChangedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                // Null before any subscription, and again after the last sink was removed or
                // Dispose ran; then there is nothing to remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count is read once before the loop. The loop breaks right after RemoveAt, so
                    // the shrunken list is never indexed past its end.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImporterEvents_SinkHelper tmpSinkHelper = ((_IOMVImporterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate.Equals compares target and method, so a new delegate for the
                        // same method on the same instance still matches. Sinks for other event
                        // kinds have null here and are skipped.
                        if (((tmpSinkHelper.m_OnCurrentItemProgressChangedDelegate != null) 
                                    && tmpSinkHelper.m_OnCurrentItemProgressChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount is the size before the removal. With 3 sinks listed,
                            // removing one leaves 2 and keeps the connection point. With 1 listed,
                            // the removed sink was the last of any kind, so the connection point
                            // is released and both fields are nulled, ready for a new Init.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Releases this wrapper's reference to the COM connection point, so
                            // the provider no longer holds it.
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
        /// Same scheme as add_OnCurrentItemProgressChanged, except that the new sink carries an
        /// OnStateChanged delegate; each subscription gets its own cookie.
        /// </summary>
        public void add_OnStateChanged(_IOMVImporterEvents_OnStateChangedEventHandler handler)
        {
            _IOMVImporterEvents_SinkHelper tmpSinkHelper = null;
            int tmpCookie = 0;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _IOMVImporterEvents_SinkHelper();
                // The cookie is stored on the sink itself rather than in a separate map, so a
                // remove only needs the sink to unadvise it.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one matching sink per call, the earliest subscribed, even when the same
        /// handler was added more than once.
        /// </summary>
        public void remove_OnStateChanged(_IOMVImporterEvents_OnStateChangedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImporterEvents_SinkHelper tmpSinkHelper = ((_IOMVImporterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnStateChangedDelegate != null) 
                                    && tmpSinkHelper.m_OnStateChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count covers sinks of all event kinds, so the connection point
                            // stays open while any other subscription remains, for example an
                            // OnError handler.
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
        /// Subscribes an OnError handler; Init runs here if this is the first subscription of any
        /// kind.
        /// </summary>
        public void add_OnError(_IOMVImporterEvents_OnErrorEventHandler handler)
        {
            _IOMVImporterEvents_SinkHelper tmpSinkHelper = null;
            int tmpCookie = 0;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _IOMVImporterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnStateChanged for the OnError delegate; the finally releases the lock
        /// even when Unadvise throws.
        /// </summary>
        public void remove_OnError(_IOMVImporterEvents_OnErrorEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImporterEvents_SinkHelper tmpSinkHelper = ((_IOMVImporterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnErrorDelegate != null) 
                                    && tmpSinkHelper.m_OnErrorDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Breaks while other sinks remain; only the removal of the sole
                            // remaining sink falls through to the release below.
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
        /// Subscribes an OnProgressChanged handler through a new sink and cookie, like the other
        /// add methods.
        /// </summary>
        public void add_OnProgressChanged(_IOMVImporterEvents_OnProgressChangedEventHandler handler)
        {
            _IOMVImporterEvents_SinkHelper tmpSinkHelper = null;
            int tmpCookie = 0;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _IOMVImporterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnProgressChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnProgressChanged handler; sinks set up for other events never match,
        /// because their field is null.
        /// </summary>
        public void remove_OnProgressChanged(_IOMVImporterEvents_OnProgressChangedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImporterEvents_SinkHelper tmpSinkHelper = ((_IOMVImporterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnProgressChangedDelegate != null) 
                                    && tmpSinkHelper.m_OnProgressChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
        /// Subscribes an OnItemImported handler; the sink is advised before the delegate is stored
        /// on it.
        /// </summary>
        public void add_OnItemImported(_IOMVImporterEvents_OnItemImportedEventHandler handler)
        {
            _IOMVImporterEvents_SinkHelper tmpSinkHelper = null;
            int tmpCookie = 0;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _IOMVImporterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnItemImportedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose OnItemImported delegate equals handler and unadvises it by
        /// its cookie.
        /// </summary>
        public void remove_OnItemImported(_IOMVImporterEvents_OnItemImportedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImporterEvents_SinkHelper tmpSinkHelper = ((_IOMVImporterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnItemImportedDelegate != null) 
                                    && tmpSinkHelper.m_OnItemImportedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
        /// Subscribes an OnMessageFromParser handler with its own sink and cookie.
        /// </summary>
        public void add_OnMessageFromParser(_IOMVImporterEvents_OnMessageFromParserEventHandler handler)
        {
            _IOMVImporterEvents_SinkHelper tmpSinkHelper = null;
            int tmpCookie = 0;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _IOMVImporterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnMessageFromParserDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnMessageFromParser handler, and releases the connection point when
        /// that sink was the only one listed.
        /// </summary>
        public void remove_OnMessageFromParser(_IOMVImporterEvents_OnMessageFromParserEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImporterEvents_SinkHelper tmpSinkHelper = ((_IOMVImporterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnMessageFromParserDelegate != null) 
                                    && tmpSinkHelper.m_OnMessageFromParserDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
        /// Only stores the container; no COM call happens until the first handler is added. The
        /// cast throws InvalidCastException when container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _IOMVImporterEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// Unadvises every sink still listed, releases the connection point and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                // When no sink is listed, the connection point is already null and the block is
                // skipped, so a second Dispose does nothing more.
                if ((this.m_ConnectionPoint != null))
                {
                    // Sinks are unadvised in list order but not removed one by one, because the
                    // whole list is dropped afterwards.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImporterEvents_SinkHelper tmpSinkHelper = ((_IOMVImporterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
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
            // Runs after the lock is released, and whether or not anything was connected.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the _IOMVImportCtrlEvents source. Each instance carries one delegate, as with the
    /// importer sink, but this interface has only two parameterless callbacks.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IOMVImportCtrlEvents_SinkHelper : _IOMVImportCtrlEvents
    {
        
        /// <summary>
        /// Set only by add_OnClose; null on sinks created for OnSettingsChanged.
        /// </summary>
        public _IOMVImportCtrlEvents_OnCloseEventHandler m_OnCloseDelegate;
        
        /// <summary>
        /// Set only by add_OnSettingsChanged; null on sinks created for OnClose.
        /// </summary>
        public _IOMVImportCtrlEvents_OnSettingsChangedEventHandler m_OnSettingsChangedDelegate;
        
        /// <summary>
        /// Advise cookie for this sink, which the provider passes back to Unadvise on removal or
        /// Dispose.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Parameterless notification; it does nothing on a sink without an OnClose delegate.
        /// </summary>
        public void OnClose()
        {
            if ((this.m_OnCloseDelegate != null))
            {
                this.m_OnCloseDelegate();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Parameterless notification, forwarded only when this sink was created for
        /// OnSettingsChanged.
        /// </summary>
        public void OnSettingsChanged()
        {
            if ((this.m_OnSettingsChangedDelegate != null))
            {
                this.m_OnSettingsChangedDelegate();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Starts with no delegate and a zero cookie; the provider advises the sink and then sets
        /// one delegate.
        /// </summary>
        internal _IOMVImportCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCloseDelegate = null;
            this.m_OnSettingsChangedDelegate = null;
        }
    }

    /// <summary>
    /// Same connection-point handling as the importer provider, for the two control events. It
    /// keeps its own container reference, connection point, sink list and lock, independent of the
    /// importer provider.
    /// </summary>
    internal sealed class _IOMVImportCtrlEvents_EventProvider : _IOMVImportCtrlEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Weak reference to the container. Init needs the target to still be alive at the first
        /// subscription.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One sink per OnClose or OnSettingsChanged subscription; its size decides when the
        /// connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add, and again after the last remove or Dispose.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Works like the importer Init; only the IID bytes differ, and they select the control
        /// event interface.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // These IID bytes must match the control event source interface that the container
            // advertises.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        239,
                        9,
                        135,
                        182,
                        115,
                        218,
                        14,
                        69,
                        160,
                        119,
                        151,
                        237,
                        18,
                        26,
                        7,
                        221});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Set before the list is created, so a failed lookup leaves both fields null and the
            // next add tries again.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes an OnClose handler. Each call creates and advises its own sink, so duplicate
        /// handlers each receive the event.
        /// </summary>
        public void add_OnClose(_IOMVImportCtrlEvents_OnCloseEventHandler handler)
        {
            _IOMVImportCtrlEvents_SinkHelper tmpSinkHelper = null;
            int tmpCookie = 0;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _IOMVImportCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest sink whose OnClose delegate equals handler. When it was the only
        /// sink of either kind, the connection point is released.
        /// </summary>
        public void remove_OnClose(_IOMVImportCtrlEvents_OnCloseEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImportCtrlEvents_SinkHelper tmpSinkHelper = ((_IOMVImportCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnCloseDelegate != null) 
                                    && tmpSinkHelper.m_OnCloseDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Counts sinks of both kinds: an OnSettingsChanged subscription keeps
                            // the connection point open after the last OnClose handler goes.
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
        /// Subscribes an OnSettingsChanged handler; Init runs first if no sink is currently listed.
        /// </summary>
        public void add_OnSettingsChanged(_IOMVImportCtrlEvents_OnSettingsChangedEventHandler handler)
        {
            _IOMVImportCtrlEvents_SinkHelper tmpSinkHelper = null;
            int tmpCookie = 0;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _IOMVImportCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnSettingsChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnSettingsChanged handler; a handler that is not listed leaves
        /// everything unchanged.
        /// </summary>
        public void remove_OnSettingsChanged(_IOMVImportCtrlEvents_OnSettingsChangedEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImportCtrlEvents_SinkHelper tmpSinkHelper = ((_IOMVImportCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnSettingsChangedDelegate != null) 
                                    && tmpSinkHelper.m_OnSettingsChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
        /// Records the container only; the first add method performs the connection-point lookup.
        /// </summary>
        public _IOMVImportCtrlEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// Unadvises each listed sink, releases the connection point and clears both fields under
        /// the lock, then suppresses finalization outside it. Calling it again finds nothing to
        /// release.
        /// </summary>
        public void Dispose()
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                    i = (i + 1))
                    {
                        _IOMVImportCtrlEvents_SinkHelper tmpSinkHelper = ((_IOMVImportCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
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
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Declares a COM interface for managed callers: ComImport with this Guid lets the runtime
    /// QueryInterface for it on a COM object. FDual lets calls use the vtable as well as IDispatch,
    /// and FNonExtensible means the dispatch side cannot gain members at run time.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Runtime.InteropServices.TypeLibTypeFlags)((((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))))]
    [System.Runtime.InteropServices.Guid("69677172-95B8-49DE-AEFB-D9EAEB970883")]
    public interface IOMVDataReceiver
    {
        
        /// <summary>
        /// InternalCall marks the body as supplied by the runtime's COM call path. For a dual
        /// interface, the declaration order gives the vtable slots, so these members must keep
        /// their order, and each DispId must equal the type library value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        void ChunkReceived([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_chunk);

        /// <summary>
        /// UnmanagedType.Struct marshals the object parameter as a VARIANT, so a_data can carry any
        /// VARIANT-compatible value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void DataReceived([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_data);

        /// <summary>
        /// The enum state is passed in by value as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void StateChanged([System.Runtime.InteropServices.In] OMVDataSourceState a_state);
    }

    /// <summary>
    /// Dual and dispatchable but not marked FNonExtensible. Its DispIds are small explicit values,
    /// and late-bound callers depend on exactly these numbers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("C7306B63-ADC0-4FDC-BE98-4FF246250108")]
    public interface IOMVExporter
    {
        
        /// <summary>
        /// All four parameters are input only: three strings marshalled as BSTR, and an int of
        /// flags passed by value between the first and second strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExportXMLCutFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_filename, [System.Runtime.InteropServices.InAttribute()] int a_flags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_pmpopt_filename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_tap_filename);

        /// <summary>
        /// a_target crosses as a VARIANT, so any VARIANT-compatible object can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExportXMLProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_target);
    }

    /// <summary>
    /// Dual, non-extensible interface with three members whose vtable order must stay as declared.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Runtime.InteropServices.TypeLibTypeFlags)((((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))))]
    [System.Runtime.InteropServices.Guid("69E42168-B8E5-48BE-9EDD-DD5BEF0EF124")]
    public interface IOMVIItemSequentialStream
    {
        /// <summary>
        /// Takes no arguments and returns nothing; any failure reaches the caller as an exception
        /// from the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void Initialize();

        /// <summary>
        /// MarshalAs(Interface) returns the item as a COM interface pointer typed as IOMVIItem and
        /// wrapped for managed use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OMVLINKLIBLib.IOMVIItem Read();

        /// <summary>
        /// Takes no arguments; it is the last slot in this interface's vtable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        void Close();
    }

    /// <summary>
    /// Rich Item information interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("6D2B465E-3D3F-4EF6-9278-7C71E36E5790")]
    public interface IOMVIItemRichInfo
    {

      /// <summary>
      /// Get-only, so this interface offers managed code no way to change the id.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1)]
      int ItemID
      {
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
      }
                                    
      /// <summary>
      /// Integer type code, read-only; its values are defined by the COM component.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      int ItemType
      {
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
      }
    }

    /// <summary>
    /// Data source settings interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("720018A0-4CDE-4754-95B3-8B131A144932")]
    public interface IOMVDataSourceSettings
    {
      /// <summary>
      /// The getter and setter share one DispId: IDispatch tells them apart by property-get versus
      /// property-put, and on the vtable they take consecutive slots, getter first.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1610743808)]
      string ArchiveFolder
      {
          [System.Runtime.InteropServices.DispId(1610743808)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          get;
          
          // The new value is marshalled in as a BSTR.
          [System.Runtime.InteropServices.DispId(1610743808)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          set;
      }
      /// <summary>
      /// String property with a shared DispId for get and put, marshalled as BSTR both ways.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1610743810)]
      string CLDATAFile
      {
          [System.Runtime.InteropServices.DispId(1610743810)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          get;
          
          [System.Runtime.InteropServices.DispId(1610743810)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          set;
      }
      /// <summary>
      /// Same pattern as ArchiveFolder; the value is passed as a plain string and nothing in this
      /// declaration checks its syntax.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1610743812)]
      string RegExpTerminator
      {
          [System.Runtime.InteropServices.DispId(1610743812)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          get;
          
          [System.Runtime.InteropServices.DispId(1610743812)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          set;
      }
      /// <summary>
      /// Read-only flag; this interface declares no setter and no method that changes it.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1610743814)]
      bool IsInitialized
      {
          [System.Runtime.InteropServices.DispId(1610743814)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
    }
}

#pragma warning restore 1591
