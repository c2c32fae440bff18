/*
 * Connects COM connection-point events from parameter objects to .NET delegates, and declares two
 * COM-imported parameter classes. Each event provider keeps a weak reference to the source
 * object's IConnectionPointContainer. The first handler added makes the provider look up one
 * connection point. After that, each added handler gets its own sink helper, which is advised with
 * a cookie and stored in a list. Incoming COM calls reach the sink's interface methods, which
 * forward them to the single delegate stored in that sink. Removing the last sink, finalizing or
 * disposing unadvises the sinks and releases the connection point, so a later add starts over
 * through Init, and every one of these steps runs under a Monitor lock on the provider.
 */
namespace CMMPARAMETERLib
{

    /// <summary>
    /// Receives callbacks for one advised connection. Each instance carries only the delegate
    /// assigned by the add method that created it. Its other delegate field stays null, so
    /// callbacks of the other kind do nothing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICMMParametersEvents_SinkHelper : _ICMMParametersEvents
    {

        /// <summary>
        /// Assigned only by add_OnCMMParameterChanged. remove_OnCMMParameterChanged also reads it
        /// and uses Equals to find which helper belongs to a handler.
        /// </summary>
        public _ICMMParametersEvents_OnCMMParameterChangedEventHandler m_OnCMMParameterChangedDelegate;

        public _ICMMParametersEvents_OnCMMParameterChangeRequestedEventHandler m_OnCMMParameterChangeRequestedDelegate;

        /// <summary>
        /// Holds the cookie returned by Advise for this sink; Unadvise needs this exact value to
        /// detach only this sink from the connection point.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Runs when the source raises the event through the sink interface. If this helper was
        /// created for the other event kind, the delegate is null and the call is dropped.
        /// </summary>
        public void OnCMMParameterChanged(ICMMParameter parameter, int changeType)
        {
            if ((m_OnCMMParameterChangedDelegate != null))
            {
                m_OnCMMParameterChangedDelegate(parameter, changeType);
            }
        }

        /// <summary>
        /// The response is passed by ref, so any value the handler assigns flows back to the COM
        /// caller. With no delegate set, the response is returned exactly as it arrived.
        /// </summary>
        public void OnCMMParameterChangeRequested(ICMMParameter parameter, object requestedValue, ref object response)
        {
            if ((m_OnCMMParameterChangeRequestedDelegate != null))
            {
                m_OnCMMParameterChangeRequestedDelegate(parameter, requestedValue, ref response);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create sinks. The cookie stays 0 until the
        /// provider stores the value Advise returns.
        /// </summary>
        internal _ICMMParametersEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCMMParameterChangedDelegate = null;
            m_OnCMMParameterChangeRequestedDelegate = null;
        }
    }

    internal sealed partial class _ICMMParametersEvents_EventProvider : _ICMMParametersEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Weak, so the provider does not keep the source object alive. Init reads Target and
        /// depends on the source still being alive when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink per successful add, in the order they were added. It is null before Init
        /// and again after the last removal or cleanup, so null means there is no live
        /// subscription.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Each add method tests it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock and only while m_ConnectionPoint is null. It asks the container
        /// for the connection point of the event interface named by the GUID below, then starts an
        /// empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This array is the interface ID passed to FindConnectionPoint; the provider for
            // _ICMMParameterEvents builds its own array in its Init.
            System.Guid tempGuid = new System.Guid(new byte[] { 48, 104, 225, 137, 250, 88, 212, 17, 151, 168, 0, 16, 181, 10, 167, 213 });
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tempCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
            tempCPC.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call creates a new sink and a new Advise. Adding the same handler twice therefore
        /// gives two subscriptions, and the handler runs twice per event until it is removed twice.
        /// </summary>
        public void add_OnCMMParameterChanged(_ICMMParametersEvents_OnCMMParameterChangedEventHandler handler)
        {
            _ICMMParametersEvents_SinkHelper tempSinkHelper;
            int tempCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                tempSinkHelper = new _ICMMParametersEvents_SinkHelper();
                tempCookie = 0;
                // If Advise throws, the sink is never added to the list and the finally block
                // still releases the lock.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnCMMParameterChangedDelegate = handler;
                // The sink is listed only after Advise succeeds, so every list entry has a cookie
                // that Unadvise can use.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the list from the start and removes only the first sink whose delegate equals the
        /// handler. A handler that was never added, or a null list, leaves all state unchanged.
        /// </summary>
        public void remove_OnCMMParameterChanged(_ICMMParametersEvents_OnCMMParameterChangedEventHandler handler)
        {
            int tempCount;
            int tempCookie;
            _ICMMParametersEvents_SinkHelper tempSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempCookie = 0; (tempCookie < tempCount); tempCookie = (tempCookie + 1))
                    {
                        tempSinkHelper = ((_ICMMParametersEvents_SinkHelper)(m_aEventSinkHelpers[tempCookie]));
                        if (((tempSinkHelper.m_OnCMMParameterChangedDelegate != null) 
                                    && tempSinkHelper.m_OnCMMParameterChangedDelegate.Equals(handler)))
                        {
                            // The loop breaks right after this removal, so the shifted indices of
                            // the later entries never matter.
                            m_aEventSinkHelpers.RemoveAt(tempCookie);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount is the count before removal. With 3 sinks, removing one
                            // leaves 2 and keeps the connection. With 1 sink, the list becomes
                            // empty, so the connection point is released and both fields are
                            // reset, and the next add runs Init again.
                            if ((tempCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Works like add_OnCMMParameterChanged but fills the change-requested delegate. Both event
        /// kinds share one connection point and one sink list.
        /// </summary>
        public void add_OnCMMParameterChangeRequested(_ICMMParametersEvents_OnCMMParameterChangeRequestedEventHandler handler)
        {
            _ICMMParametersEvents_SinkHelper tempSinkHelper;
            int tempCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                tempSinkHelper = new _ICMMParametersEvents_SinkHelper();
                tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnCMMParameterChangeRequestedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only sinks whose change-requested delegate equals the handler. Sinks created for
        /// the changed event are skipped because that field is null in them.
        /// </summary>
        public void remove_OnCMMParameterChangeRequested(_ICMMParametersEvents_OnCMMParameterChangeRequestedEventHandler handler)
        {
            int tempCount;
            int tempCookie;
            _ICMMParametersEvents_SinkHelper tempSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempCookie = 0; (tempCookie < tempCount); tempCookie = (tempCookie + 1))
                    {
                        tempSinkHelper = ((_ICMMParametersEvents_SinkHelper)(m_aEventSinkHelpers[tempCookie]));
                        if (((tempSinkHelper.m_OnCMMParameterChangeRequestedDelegate != null) 
                                    && tempSinkHelper.m_OnCMMParameterChangeRequestedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempCookie);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The count includes sinks of both event kinds, so the connection
                            // point is released only when the removed sink was the last one of
                            // either kind.
                            if ((tempCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// The cast runs here, so a container that does not expose IConnectionPointContainer fails
        /// with InvalidCastException now rather than at the first add. No connection is made until
        /// a handler is added.
        /// </summary>
        public _ICMMParametersEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// Unadvises every remaining sink by its cookie, in list order, and then releases the
        /// connection point. When nothing is connected, the body does nothing.
        /// </summary>
        ~_ICMMParametersEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        _ICMMParametersEvents_SinkHelper tempSinkHelper = ((_ICMMParametersEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the finalizer's body through reflection and then suppresses finalization, so the
        /// garbage collector does not repeat the cleanup. A second call finds m_ConnectionPoint
        /// null and does nothing.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for _ICMMParameterEvents. Its callbacks carry no ICMMParameter argument, unlike
    /// _ICMMParametersEvents_SinkHelper, but otherwise it follows the same
    /// one-delegate-per-instance rule.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICMMParameterEvents_SinkHelper : _ICMMParameterEvents
    {

        /// <summary>
        /// Assigned only by add_OnChanged and compared by remove_OnChanged to find the sink that
        /// belongs to a handler.
        /// </summary>
        public _ICMMParameterEvents_OnChangedEventHandler m_OnChangedDelegate;

        public _ICMMParameterEvents_OnChangeRequestedEventHandler m_OnChangeRequestedDelegate;

        /// <summary>
        /// Holds the cookie from Advise; this provider's remove methods and cleanup pass it to
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards changeType unchanged. When this sink was created for change requests, the
        /// delegate is null and the event is ignored.
        /// </summary>
        public void OnChanged(int changeType)
        {
            if ((m_OnChangedDelegate != null))
            {
                m_OnChangedDelegate(changeType);
            }
        }

        /// <summary>
        /// The ref response lets the handler's assignment reach the COM source. Without a delegate,
        /// the response keeps the value the source sent.
        /// </summary>
        public void OnChangeRequested(object requestedValue, ref object response)
        {
            if ((m_OnChangeRequestedDelegate != null))
            {
                m_OnChangeRequestedDelegate(requestedValue, ref response);
            }
        }

        internal _ICMMParameterEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnChangedDelegate = null;
            m_OnChangeRequestedDelegate = null;
        }
    }

    internal sealed partial class _ICMMParameterEvents_EventProvider : _ICMMParameterEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Weak reference to the source. It must still be alive when the first handler triggers
        /// Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink per successful add across both event kinds; null means there is no
        /// subscription.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the lock when no connection point is held. It finds the connection point for
        /// this provider's event interface and starts a new sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This array is the interface ID for this provider's connection point; it is a
            // different array from the one in _ICMMParametersEvents_EventProvider.Init.
            System.Guid tempGuid = new System.Guid(new byte[] { 49, 104, 225, 137, 250, 88, 212, 17, 151, 168, 0, 16, 181, 10, 167, 213 });
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tempCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
            tempCPC.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Connects lazily on the first add. Each call adds a separate sink, so duplicate handlers
        /// are called once per registration.
        /// </summary>
        public void add_OnChanged(_ICMMParameterEvents_OnChangedEventHandler handler)
        {
            _ICMMParameterEvents_SinkHelper tempSinkHelper;
            int tempCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                tempSinkHelper = new _ICMMParameterEvents_SinkHelper();
                tempCookie = 0;
                // The sink is listed only after Advise returns its cookie. On failure the list is
                // unchanged and finally releases the lock.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one registration, the first whose OnChanged delegate equals the handler.
        /// Unknown handlers are ignored.
        /// </summary>
        public void remove_OnChanged(_ICMMParameterEvents_OnChangedEventHandler handler)
        {
            int tempCount;
            int tempCookie;
            _ICMMParameterEvents_SinkHelper tempSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempCookie = 0; (tempCookie < tempCount); tempCookie = (tempCookie + 1))
                    {
                        tempSinkHelper = ((_ICMMParameterEvents_SinkHelper)(m_aEventSinkHelpers[tempCookie]));
                        if (((tempSinkHelper.m_OnChangedDelegate != null) 
                                    && tempSinkHelper.m_OnChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempCookie);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // With a pre-removal count of 1, this was the only sink of either
                            // kind, so the connection point is released and the fields are nulled
                            // for a fresh Init later.
                            if ((tempCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Same flow as add_OnChanged, but the sink carries the change-requested delegate and
        /// shares the same connection point.
        /// </summary>
        public void add_OnChangeRequested(_ICMMParameterEvents_OnChangeRequestedEventHandler handler)
        {
            _ICMMParameterEvents_SinkHelper tempSinkHelper;
            int tempCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                tempSinkHelper = new _ICMMParameterEvents_SinkHelper();
                tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnChangeRequestedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Skips sinks created by add_OnChanged because their change-requested field is null.
        /// </summary>
        public void remove_OnChangeRequested(_ICMMParameterEvents_OnChangeRequestedEventHandler handler)
        {
            int tempCount;
            int tempCookie;
            _ICMMParameterEvents_SinkHelper tempSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempCookie = 0; (tempCookie < tempCount); tempCookie = (tempCookie + 1))
                    {
                        tempSinkHelper = ((_ICMMParameterEvents_SinkHelper)(m_aEventSinkHelpers[tempCookie]));
                        if (((tempSinkHelper.m_OnChangeRequestedDelegate != null) 
                                    && tempSinkHelper.m_OnChangeRequestedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempCookie);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The connection stays open while other sinks of either event kind
                            // remain in the list.
                            if ((tempCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Only stores a weak reference after casting, so an unsuitable container fails here.
        /// Subscription waits for the first add.
        /// </summary>
        public _ICMMParameterEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// Detaches every sink still listed and releases the connection point. The null check makes
        /// repeated runs harmless.
        /// </summary>
        ~_ICMMParameterEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        _ICMMParameterEvents_SinkHelper tempSinkHelper = ((_ICMMParameterEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Invokes the finalizer logic directly, then suppresses finalization so the garbage
        /// collector does not run it a second time.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Passed as the option argument of ApplyPackedValue. The numeric values 0 and 1 cross the COM
    /// boundary as integers, so they must not change.
    /// </summary>
    public enum ApplyPackValueOption
    {

        ap_VALUE_ONLY = 0,

        ap_ALL = 1,
    }

    /// <summary>
    /// ComImport with this Guid makes new CMMBoolParameterClass() create the registered COM object.
    /// ComSourceInterfaces names _ICMMParameterEvents as the event source, so handlers added
    /// through _ICMMParameterEvents_Event go through _ICMMParameterEvents_EventProvider. The extern
    /// members have no managed body, and every call goes to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CMMPARAMETERLib._ICMMParameterEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("89E16822-58FA-11D4-97A8-0010B50AA7D5")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CMMBoolParameterClass : ICMMBoolParameter, CMMBoolParameter, _ICMMParameterEvents_Event, ICMMParameter
    {

        /// <summary>
        /// The DispId is the dispatch ID used when this method is called late-bound through
        /// IDispatch. The value is passed to COM as a VARIANT because of UnmanagedType.Struct.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern bool IsValidValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// The result is marshalled as a COM interface pointer and arrives as an ICMMParameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICMMParameter Clone();

        /// <summary>
        /// Value is marshalled as a VARIANT, and option is sent as one of the ApplyPackValueOption
        /// integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern void ApplyPackedValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.InAttribute()] CMMPARAMETERLib.ApplyPackValueOption option);

        /// <summary>
        /// The property bag is passed as an interface pointer, and the COM object reads its state
        /// from it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        public virtual extern void Load2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyBag pPropBag);

        /// <summary>
        /// The property bag is passed as an interface pointer, and the COM object writes its state
        /// into it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        public virtual extern void Save2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyBag pPropBag);

        /// <summary>
        /// These explicit ICMMParameter implementations route calls made through that interface to
        /// the COM object as well, with the same marshalling as the public members.
        /// </summary>
        extern bool CMMPARAMETERLib.ICMMParameter.IsValidValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ICMMParameter CMMPARAMETERLib.ICMMParameter.Clone();

        extern void CMMPARAMETERLib.ICMMParameter.ApplyPackedValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.InAttribute()] CMMPARAMETERLib.ApplyPackValueOption option);

        extern void CMMPARAMETERLib.ICMMParameter.Load2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyBag pPropBag);

        extern void CMMPARAMETERLib.ICMMParameter.Save2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyBag pPropBag);
    }

    /// <summary>
    /// Same COM-import pattern as CMMBoolParameterClass, with a different class ID. It adds members
    /// that are called with a unit name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CMMPARAMETERLib._ICMMParameterEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("89E16821-58FA-11D4-97A8-0010B50AA7D5")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CMMFloatParameterClass : ICMMFloatParameter, CMMFloatParameter, _ICMMParameterEvents_Event, ICMMParameter
    {

        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern bool IsValidValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICMMParameter Clone();

        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern void ApplyPackedValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.InAttribute()] CMMPARAMETERLib.ApplyPackValueOption option);

        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        public virtual extern void Load2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyBag pPropBag);

        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        public virtual extern void Save2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyBag pPropBag);

        /// <summary>
        /// The unit name is marshalled as a BSTR, and the COM object returns the value as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        public virtual extern double GetValueUnit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);

        /// <summary>
        /// Sends the double and the unit name, marshalled as a BSTR, to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        public virtual extern void SetValueUnit([System.Runtime.InteropServices.InAttribute()] double ret, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);

        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        public virtual extern void FixNegativeZeroValue();

        /// <summary>
        /// Explicit ICMMParameter members forward to the same COM methods, so calls through the
        /// interface and through the class act the same.
        /// </summary>
        extern bool CMMPARAMETERLib.ICMMParameter.IsValidValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ICMMParameter CMMPARAMETERLib.ICMMParameter.Clone();

        extern void CMMPARAMETERLib.ICMMParameter.ApplyPackedValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.InAttribute()] CMMPARAMETERLib.ApplyPackValueOption option);

        extern void CMMPARAMETERLib.ICMMParameter.Load2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyBag pPropBag);

        extern void CMMPARAMETERLib.ICMMParameter.Save2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyBag pPropBag);
    }
}
