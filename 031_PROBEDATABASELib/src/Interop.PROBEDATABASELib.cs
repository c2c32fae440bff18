/*
 * Connects COM connection-point events to .NET delegates. For the tool events and the
 * probe-database events, an event provider holds a weak reference to a COM connection-point
 * container. On the first handler it looks up the connection point for a fixed interface id. For
 * every handler it then creates a sink helper, advises it, keeps the returned cookie and adds the
 * helper to a list. Removing a handler unadvises its helper, and when that helper was the last one
 * the connection point is released, so the next add looks it up again. Each sink helper receives
 * every callback of its interface but forwards only through the one delegate field that was set.
 * Add, remove and finalization all lock on the provider instance, and Dispose runs the finalizer
 * body early.
 */
#pragma warning disable 1591

namespace PROBEDATABASELib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden marks the type as hidden in type-library terms, and ClassInterfaceType.None stops a
    /// class interface being generated, so COM reaches this object only through the event interface
    /// it implements.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IProbeToolEvents_SinkHelper : _IProbeToolEvents
    {
        
        /// <summary>
        /// Set only by the provider's add_ActiveSensorChange; stays null on helpers that were
        /// created for RequestProbeSensorChange.
        /// </summary>
        public _IProbeToolEvents_ActiveSensorChangeEventHandler m_ActiveSensorChangeDelegate;
        
        /// <summary>
        /// Set only by add_RequestProbeSensorChange; stays null on helpers that were created for
        /// ActiveSensorChange.
        /// </summary>
        public _IProbeToolEvents_RequestProbeSensorChangeEventHandler m_RequestProbeSensorChangeDelegate;
        
        /// <summary>
        /// Cookie returned by Advise for this helper. The provider later passes it to Unadvise to
        /// detach exactly this sink; it is zero until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Advise subscribes the whole interface, so the source calls this on every helper in the
        /// list, including helpers added for RequestProbeSensorChange; on those the delegate is
        /// null and the call does nothing.
        /// </summary>
        public void ActiveSensorChange(object a, object b)
        {
            if ((m_ActiveSensorChangeDelegate != null))
            {
                m_ActiveSensorChangeDelegate(a, b);
            }
        }
        
        /// <summary>
        /// c travels by reference, so whatever the handler assigns goes back to the event source;
        /// with no delegate set, the caller's value comes back unchanged.
        /// </summary>
        public void RequestProbeSensorChange(IProbeSensor a, IProbeSensor b, ref bool c)
        {
            if ((m_RequestProbeSensorChangeDelegate != null))
            {
                m_RequestProbeSensorChangeDelegate(a, b, ref c);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates helpers; the cookie and both delegates start
        /// explicitly at zero and null.
        /// </summary>
        internal _IProbeToolEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ActiveSensorChangeDelegate = null;
            this.m_RequestProbeSensorChangeDelegate = null;
        }
    }
    
    internal sealed partial class _IProbeToolEvents_EventProvider : _IProbeToolEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Weak reference, created with trackResurrection false, so the provider does not keep the
        /// event source alive. Init reads Target, which is null once the container has been
        /// collected, so Init needs the container still reachable.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per add call, in the order added, for both events mixed together. It is
        /// null before the first add and after teardown, and it is non-null exactly when
        /// m_ConnectionPoint is non-null, because Init, removal of the last helper and the
        /// finalizer set or clear the two together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no subscription is active; add methods test this field to decide whether Init
        /// must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from an add method, under the lock, while m_ConnectionPoint is null. It asks
        /// the container for the connection point of the fixed interface id, stores it, and starts
        /// an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint localConnectionPoint = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes; the resulting value is the
            // interface id passed to FindConnectionPoint below.
            System.Guid tmpguid = new System.Guid(new byte[] {
                        21,
                        13,
                        59,
                        141,
                        136,
                        89,
                        212,
                        17,
                        151,
                        168,
                        0,
                        16,
                        181,
                        10,
                        167,
                        213});
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpconn = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));
            // A failing HRESULT from this call surfaces as an exception, so both fields stay null
            // and the calling add method adds nothing.
            tmpconn.FindConnectionPoint(ref tmpguid, out localConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(localConnectionPoint));
            // A fresh list can replace nothing live, since Init runs only when the connection
            // point, and so the list, is null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call makes its own helper, even for a handler already added. Adding the same
        /// handler twice gives two helpers and two cookies, the handler runs twice per event, and
        /// it takes two removals to stop it.
        /// </summary>
        public void add_ActiveSensorChange(_IProbeToolEvents_ActiveSensorChangeEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IProbeToolEvents_SinkHelper eventSinkHelper = new _IProbeToolEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored. If it throws, the list is left without
                // the helper, while the connection point found by Init stays in place.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ActiveSensorChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Does nothing before the first add or after teardown, since the list is null then.
        /// Otherwise it drops the first helper whose ActiveSensorChange delegate equals handler.
        /// Delegate equality compares target and method, so a freshly built delegate for the same
        /// method on the same object still matches. An unmatched handler changes nothing.
        /// </summary>
        public void remove_ActiveSensorChange(_IProbeToolEvents_ActiveSensorChangeEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counts helpers for both events, not just this one; the count tells whether
                    // the matched helper is the only subscription left.
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    // i advances only on a miss; a match always ends the loop with break, so
                    // RemoveAt never shifts an element past the index.
                    for (
                    ; (i < cEventSinkHelpers); )
                    {
                        _IProbeToolEvents_SinkHelper eventSinkHelper = ((_IProbeToolEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSinkHelper.m_ActiveSensorChangeDelegate != null) 
                                    && eventSinkHelper.m_ActiveSensorChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved by the add method, so the source
                            // stops calling this particular helper.
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: one helper for each event gives a count of 2, so this break
                            // keeps the connection point for the remaining helper. A count of 1
                            // falls through and tears down.
                            if ((cEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Releasing the runtime callable wrapper and nulling both fields puts
                            // the provider back in its initial state, so the next add runs Init
                            // again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same sequence as add_ActiveSensorChange, but only the RequestProbeSensorChange field is
        /// set on the new helper, so the ActiveSensorChange callbacks it receives are ignored.
        /// </summary>
        public void add_RequestProbeSensorChange(_IProbeToolEvents_RequestProbeSensorChangeEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IProbeToolEvents_SinkHelper eventSinkHelper = new _IProbeToolEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_RequestProbeSensorChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Same search, keyed on the RequestProbeSensorChange field; helpers added for the other
        /// event have that field null and are skipped.
        /// </summary>
        public void remove_RequestProbeSensorChange(_IProbeToolEvents_RequestProbeSensorChangeEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cEventSinkHelpers); )
                    {
                        _IProbeToolEvents_SinkHelper eventSinkHelper = ((_IProbeToolEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSinkHelper.m_RequestProbeSensorChangeDelegate != null) 
                                    && eventSinkHelper.m_RequestProbeSensorChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count includes ActiveSensorChange helpers as well. With one
                            // helper of each kind, removing this one sees 2 and leaves the
                            // connection point in place.
                            if ((cEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the weak reference; no COM call happens until the first add. The cast throws
        /// InvalidCastException if container does not expose IConnectionPointContainer.
        /// </summary>
        public _IProbeToolEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// Unadvises every stored cookie in list order, then releases the connection point and
        /// clears both fields. It does nothing when no subscription is active. Dispose also runs
        /// this body.
        /// </summary>
        ~_IProbeToolEvents_EventProvider()
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint != null))
                {
                    // The list is non-null here because it is always set and cleared together with
                    // m_ConnectionPoint.
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cEventSinkHelpers); i = (i + 1))
                    {
                        _IProbeToolEvents_SinkHelper eventSinkHelper = ((_IProbeToolEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// Reflection finds the non-public Finalize method on the runtime type and runs the
        /// finalizer body now; SuppressFinalize then keeps the garbage collector from running it
        /// again. A second Dispose finds m_ConnectionPoint null and does nothing, and a later add
        /// starts over through Init.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Same attributes as the tool-event helper; the interface implemented here comes from the
    /// CMMProtocolLib namespace and has five callbacks.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _ISimpleProbeDatabaseEvents_SinkHelper : CMMProtocolLib._ISimpleProbeDatabaseEvents
    {
        
        /// <summary>
        /// Each of the five add methods in the provider below sets exactly one of these five fields
        /// on the helper it creates.
        /// </summary>
        public _ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler m_ProbeTipChangedDelegate;
        
        public _ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler m_BeforeActiveCarriageChangedDelegate;
        
        public _ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler m_AfterActiveCarriageChangedDelegate;
        
        public _ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler m_AbortActiveCarriageChangeDelegate;
        
        public _ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler m_OnMaxAllowedQualityChangedDelegate;
        
        /// <summary>
        /// Cookie from Advise; the provider needs it to unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards both arguments unchanged; it is a no-op on helpers that were advised for one of
        /// the other four events.
        /// </summary>
        public void ProbeTipChanged(object a, object b)
        {
            if ((m_ProbeTipChangedDelegate != null))
            {
                m_ProbeTipChangedDelegate(a, b);
            }
        }

        /// <summary>
        /// Forwards unchanged when set; the Before, After and Abort carriage callbacks are three
        /// independent fields, so one handler does not receive the others.
        /// </summary>
        public void BeforeActiveCarriageChanged(object a, object b)
        {
            if ((m_BeforeActiveCarriageChangedDelegate != null))
            {
                m_BeforeActiveCarriageChangedDelegate(a, b);
            }
        }

        /// <summary>
        /// Only helpers created by add_AfterActiveCarriageChanged forward this.
        /// </summary>
        public void AfterActiveCarriageChanged(object a, object b)
        {
            if ((m_AfterActiveCarriageChangedDelegate != null))
            {
                m_AfterActiveCarriageChangedDelegate(a, b);
            }
        }

        /// <summary>
        /// Only helpers created by add_AbortActiveCarriageChange forward this.
        /// </summary>
        public void AbortActiveCarriageChange(object a, object b)
        {
            if ((m_AbortActiveCarriageChangeDelegate != null))
            {
                m_AbortActiveCarriageChangeDelegate(a, b);
            }
        }

        /// <summary>
        /// The callback has no arguments, so the delegate is invoked with none.
        /// </summary>
        public void OnMaxAllowedQualityChanged()
        {
            if ((m_OnMaxAllowedQualityChangedDelegate != null))
            {
                m_OnMaxAllowedQualityChangedDelegate();
            }
        }

        /// <summary>
        /// Internal constructor; the cookie and all five delegates start explicitly at zero and
        /// null.
        /// </summary>
        internal _ISimpleProbeDatabaseEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ProbeTipChangedDelegate = null;
            this.m_BeforeActiveCarriageChangedDelegate = null;
            this.m_AfterActiveCarriageChangedDelegate = null;
            this.m_AbortActiveCarriageChangeDelegate = null;
            this.m_OnMaxAllowedQualityChangedDelegate = null;
        }
    }
    
    internal sealed partial class _ISimpleProbeDatabaseEvents_EventProvider : _ISimpleProbeDatabaseEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Same weak-reference arrangement as the tool-event provider; Init needs the container
        /// still alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Mixes helpers for all five events. The remove methods tell them apart by which delegate
        /// field is non-null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called under the lock from an add method when no connection point is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint localConnectionPoint = null;
            // The 16 bytes form the interface id passed to FindConnectionPoint; they differ from
            // the tool-event provider's id, so this provider attaches to a separate connection
            // point.
            System.Guid tmpguid = new System.Guid(new byte[] {
                        200,
                        99,
                        51,
                        87,
                        226,
                        171,
                        212,
                        17,
                        151,
                        196,
                        0,
                        16,
                        181,
                        10,
                        167,
                        213});
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpconn = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));
            // A failing lookup throws, leaving both fields null.
            tmpconn.FindConnectionPoint(ref tmpguid, out localConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(localConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Lazily initializes, then advises one new helper per call and records its cookie before
        /// storing it.
        /// </summary>
        public void add_ProbeTipChanged(_ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ProbeTipChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes only the first matching ProbeTipChanged subscription and leaves helpers for the
        /// other four events untouched.
        /// </summary>
        public void remove_ProbeTipChanged(_ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cEventSinkHelpers); )
                    {
                        _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = ((_ISimpleProbeDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSinkHelper.m_ProbeTipChangedDelegate != null) 
                                    && eventSinkHelper.m_ProbeTipChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: with ProbeTipChanged, AfterActiveCarriageChanged and
                            // OnMaxAllowedQualityChanged each subscribed once, the count is 3 and
                            // the connection point stays. Only removing a helper when it is the
                            // sole entry releases it.
                            if ((cEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same flow; the new helper forwards only BeforeActiveCarriageChanged.
        /// </summary>
        public void add_BeforeActiveCarriageChanged(_ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_BeforeActiveCarriageChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on the BeforeActiveCarriageChanged field alone.
        /// </summary>
        public void remove_BeforeActiveCarriageChanged(_ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cEventSinkHelpers); )
                    {
                        _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = ((_ISimpleProbeDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSinkHelper.m_BeforeActiveCarriageChangedDelegate != null) 
                                    && eventSinkHelper.m_BeforeActiveCarriageChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same flow; the new helper forwards only AfterActiveCarriageChanged.
        /// </summary>
        public void add_AfterActiveCarriageChanged(_ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_AfterActiveCarriageChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on the AfterActiveCarriageChanged field alone.
        /// </summary>
        public void remove_AfterActiveCarriageChanged(_ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cEventSinkHelpers); )
                    {
                        _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = ((_ISimpleProbeDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSinkHelper.m_AfterActiveCarriageChangedDelegate != null) 
                                    && eventSinkHelper.m_AfterActiveCarriageChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same flow; the new helper forwards only AbortActiveCarriageChange.
        /// </summary>
        public void add_AbortActiveCarriageChange(_ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_AbortActiveCarriageChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on the AbortActiveCarriageChange field alone.
        /// </summary>
        public void remove_AbortActiveCarriageChange(_ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cEventSinkHelpers); )
                    {
                        _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = ((_ISimpleProbeDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSinkHelper.m_AbortActiveCarriageChangeDelegate != null) 
                                    && eventSinkHelper.m_AbortActiveCarriageChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same flow; the new helper forwards only the argument-less OnMaxAllowedQualityChanged.
        /// </summary>
        public void add_OnMaxAllowedQualityChanged(_ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = new _ISimpleProbeDatabaseEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnMaxAllowedQualityChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on the OnMaxAllowedQualityChanged field alone; tearing down when the list held
        /// just this helper lets the next add of any of the five events re-run Init.
        /// </summary>
        public void remove_OnMaxAllowedQualityChanged(_ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cEventSinkHelpers); )
                    {
                        _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = ((_ISimpleProbeDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSinkHelper.m_OnMaxAllowedQualityChangedDelegate != null) 
                                    && eventSinkHelper.m_OnMaxAllowedQualityChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores only the weak reference; the cast throws if container lacks
        /// IConnectionPointContainer.
        /// </summary>
        public _ISimpleProbeDatabaseEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// Unadvises all helpers of all five events and releases the connection point, unless
        /// nothing is subscribed.
        /// </summary>
        ~_ISimpleProbeDatabaseEvents_EventProvider()
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint != null))
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cEventSinkHelpers); i = (i + 1))
                    {
                        _ISimpleProbeDatabaseEvents_SinkHelper eventSinkHelper = ((_ISimpleProbeDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// Runs the finalizer body through reflection, then suppresses finalization so it is not
        /// run twice.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same forwarding pattern, with 22 delegate fields, one per callback of the carriage event
    /// interface.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _ICarriageEvents_SinkHelper : _ICarriageEvents
    {
        
        public _ICarriageEvents_ProbeHeadChangedEventHandler m_ProbeHeadChangedDelegate;
        
        public _ICarriageEvents_ActiveToolChangedEventHandler m_ActiveToolChangedDelegate;
        
        public _ICarriageEvents_ActiveSensorChangedEventHandler m_ActiveSensorChangedDelegate;
        
        public _ICarriageEvents_ActiveTipChangedEventHandler m_ActiveTipChangedDelegate;
        
        public _ICarriageEvents_CalibrationStatusChangedEventHandler m_CalibrationStatusChangedDelegate;
        
        public _ICarriageEvents_ProbeHeadPositionChangedEventHandler m_ProbeHeadPositionChangedDelegate;
        
        public _ICarriageEvents_ConfigurationChangedEventHandler m_ConfigurationChangedDelegate;
        
        public _ICarriageEvents_ExtendsChangedEventHandler m_ExtendsChangedDelegate;
        
        public _ICarriageEvents_LoadedEventHandler m_LoadedDelegate;
        
        public _ICarriageEvents_ProbeTipAddedEventHandler m_ProbeTipAddedDelegate;
        
        public _ICarriageEvents_ProbeTipDeletedEventHandler m_ProbeTipDeletedDelegate;
        
        public _ICarriageEvents_ProbeToolTransactionStartedEventHandler m_ProbeToolTransactionStartedDelegate;
        
        public _ICarriageEvents_ProbeToolTransactionEndedEventHandler m_ProbeToolTransactionEndedDelegate;
        
        public _ICarriageEvents_UserNameChangedEventHandler m_UserNameChangedDelegate;
        
        public _ICarriageEvents_ColumnNameChangedEventHandler m_ColumnNameChangedDelegate;
        
        public _ICarriageEvents_RequestProbeToolChangeEventHandler m_RequestProbeToolChangeDelegate;
        
        public _ICarriageEvents_RequestProbeSensorChangeEventHandler m_RequestProbeSensorChangeDelegate;
        
        public _ICarriageEvents_RequestProbeTipChangeEventHandler m_RequestProbeTipChangeDelegate;
        
        public _ICarriageEvents_RequestManualSubAssemblyChangeEventHandler m_RequestManualSubAssemblyChangeDelegate;
        
        public _ICarriageEvents_MultiColumnOffsetTransformChangeEventHandler m_MultiColumnOffsetTransformChangeDelegate;
        
        public _ICarriageEvents_RackTransactionStartedEventHandler m_RackTransactionStartedDelegate;
        
        public _ICarriageEvents_RackTransactionEndedEventHandler m_RackTransactionEndedDelegate;
        
        /// <summary>
        /// Cookie for whichever Advise registers this helper; zero until then.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The two-argument object callbacks from here to ActiveTipChanged forward their arguments
        /// unchanged and do nothing when their own field is null.
        /// </summary>
        public void ProbeHeadChanged(object a, object b)
        {
            if ((m_ProbeHeadChangedDelegate != null))
            {
                m_ProbeHeadChangedDelegate(a, b);
            }
        }
        
        public void ActiveToolChanged(object a, object b)
        {
            if ((m_ActiveToolChangedDelegate != null))
            {
                m_ActiveToolChangedDelegate(a, b);
            }
        }
        
        public void ActiveSensorChanged(object a, object b)
        {
            if ((m_ActiveSensorChangedDelegate != null))
            {
                m_ActiveSensorChangedDelegate(a, b);
            }
        }
        
        public void ActiveTipChanged(object a, object b)
        {
            if ((m_ActiveTipChangedDelegate != null))
            {
                m_ActiveTipChangedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The single-argument callbacks pass their one object straight through.
        /// </summary>
        public void CalibrationStatusChanged(object a)
        {
            if ((m_CalibrationStatusChangedDelegate != null))
            {
                m_CalibrationStatusChangedDelegate(a);
            }
        }
        
        public void ProbeHeadPositionChanged(object a)
        {
            if ((m_ProbeHeadPositionChangedDelegate != null))
            {
                m_ProbeHeadPositionChangedDelegate(a);
            }
        }
        
        /// <summary>
        /// ConfigurationChanged, ExtendsChanged and Loaded take no arguments and just invoke their
        /// delegate when set.
        /// </summary>
        public void ConfigurationChanged()
        {
            if ((m_ConfigurationChangedDelegate != null))
            {
                m_ConfigurationChangedDelegate();
            }
        }
        
        public void ExtendsChanged()
        {
            if ((m_ExtendsChangedDelegate != null))
            {
                m_ExtendsChangedDelegate();
            }
        }
        
        public void Loaded()
        {
            if ((m_LoadedDelegate != null))
            {
                m_LoadedDelegate();
            }
        }
        
        public void ProbeTipAdded(object a)
        {
            if ((m_ProbeTipAddedDelegate != null))
            {
                m_ProbeTipAddedDelegate(a);
            }
        }
        
        public void ProbeTipDeleted(object a)
        {
            if ((m_ProbeTipDeletedDelegate != null))
            {
                m_ProbeTipDeletedDelegate(a);
            }
        }
        
        /// <summary>
        /// Unlike most callbacks, the arguments here are typed as ProbeTool rather than object.
        /// </summary>
        public void ProbeToolTransactionStarted(ProbeTool a)
        {
            if ((m_ProbeToolTransactionStartedDelegate != null))
            {
                m_ProbeToolTransactionStartedDelegate(a);
            }
        }
        
        /// <summary>
        /// b is passed by value, so a handler's change to it does not reach the event source.
        /// </summary>
        public void ProbeToolTransactionEnded(ProbeTool a, bool b)
        {
            if ((m_ProbeToolTransactionEndedDelegate != null))
            {
                m_ProbeToolTransactionEndedDelegate(a, b);
            }
        }
        
        public void UserNameChanged(object a)
        {
            if ((m_UserNameChangedDelegate != null))
            {
                m_UserNameChangedDelegate(a);
            }
        }
        
        public void ColumnNameChanged()
        {
            if ((m_ColumnNameChangedDelegate != null))
            {
                m_ColumnNameChangedDelegate();
            }
        }
        
        /// <summary>
        /// c is by reference, so the handler's assignment is returned to the source; with no
        /// handler the caller's value is kept.
        /// </summary>
        public void RequestProbeToolChange(ProbeTool a, ProbeTool b, ref bool c)
        {
            if ((m_RequestProbeToolChangeDelegate != null))
            {
                m_RequestProbeToolChangeDelegate(a, b, ref c);
            }
        }
        
        public void RequestProbeSensorChange(IProbeSensor a, IProbeSensor b, ref bool c)
        {
            if ((m_RequestProbeSensorChangeDelegate != null))
            {
                m_RequestProbeSensorChangeDelegate(a, b, ref c);
            }
        }
        
        /// <summary>
        /// Only e is by reference; the two doubles and the sensor are inputs to the handler.
        /// </summary>
        public void RequestProbeTipChange(probeTip a, IProbeSensor b, double c, double d, ref bool e)
        {
            if ((m_RequestProbeTipChangeDelegate != null))
            {
                m_RequestProbeTipChangeDelegate(a, b, c, d, ref e);
            }
        }
        
        public void RequestManualSubAssemblyChange(ProbeToolSubAssembly a, pdbRackChangeCycleType b, out bool c)
        {
            // C# requires an out parameter to be assigned on every return path, so the default is
            // set before the null check; a handler call then overwrites it.
            c = false;
            if ((m_RequestManualSubAssemblyChangeDelegate != null))
            {
                // The delegate takes this flag as out rather than ref, so the handler never sees
                // the value the caller passed in and must assign one; whatever it assigns is what
                // goes back to the caller (false when no handler is set).
                m_RequestManualSubAssemblyChangeDelegate(a, b, out c);
            }
        }
        
        public void MultiColumnOffsetTransformChange()
        {
            if ((m_MultiColumnOffsetTransformChangeDelegate != null))
            {
                m_MultiColumnOffsetTransformChangeDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the rack argument when set, with no return value.
        /// </summary>
        public void RackTransactionStarted(ProbeRack a)
        {
            if ((m_RackTransactionStartedDelegate != null))
            {
                m_RackTransactionStartedDelegate(a);
            }
        }
        
        /// <summary>
        /// Pairs with RackTransactionStarted; each has its own field, so one handler can be set
        /// without the other.
        /// </summary>
        public void RackTransactionEnded(ProbeRack a)
        {
            if ((m_RackTransactionEndedDelegate != null))
            {
                m_RackTransactionEndedDelegate(a);
            }
        }
        
        /// <summary>
        /// Internal constructor; the cookie and all 22 delegate fields are explicitly reset.
        /// </summary>
        internal _ICarriageEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ProbeHeadChangedDelegate = null;
            this.m_ActiveToolChangedDelegate = null;
            this.m_ActiveSensorChangedDelegate = null;
            this.m_ActiveTipChangedDelegate = null;
            this.m_CalibrationStatusChangedDelegate = null;
            this.m_ProbeHeadPositionChangedDelegate = null;
            this.m_ConfigurationChangedDelegate = null;
            this.m_ExtendsChangedDelegate = null;
            this.m_LoadedDelegate = null;
            this.m_ProbeTipAddedDelegate = null;
            this.m_ProbeTipDeletedDelegate = null;
            this.m_ProbeToolTransactionStartedDelegate = null;
            this.m_ProbeToolTransactionEndedDelegate = null;
            this.m_UserNameChangedDelegate = null;
            this.m_ColumnNameChangedDelegate = null;
            this.m_RequestProbeToolChangeDelegate = null;
            this.m_RequestProbeSensorChangeDelegate = null;
            this.m_RequestProbeTipChangeDelegate = null;
            this.m_RequestManualSubAssemblyChangeDelegate = null;
            this.m_MultiColumnOffsetTransformChangeDelegate = null;
            this.m_RackTransactionStartedDelegate = null;
            this.m_RackTransactionEndedDelegate = null;
        }
    }
}
