/*
 * Declares managed bindings for a COM type library of controls, plus the code that turns COM
 * connection-point callbacks into .NET events. Callers use the coclass interfaces, such as
 * CMMParameterCtrl, to create and call the COM objects, and the runtime routes each extern method
 * to the object by its DispId. Each event provider holds a weak reference to a control's
 * connection-point container. On first subscription it finds the connection point, then advises
 * one sink helper per handler and keeps the returned cookie so that handler can be unadvised
 * later. In the parameter-control provider, the connection point and sink list are guarded by
 * locking the provider, and they are torn down when the last handler is removed or the provider is
 * finalized or disposed.
 */
namespace PROBEPATHTOOLSLib
{
    /// <summary>
    /// No class interface is generated, so COM reaches this sink only through the event interface
    /// it implements; FHidden flags the type as hidden in type-library terms.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ITipSelectorCtrlEvents_SinkHelper : _ITipSelectorCtrlEvents
    {
        /// <summary>
        /// Cookie that IConnectionPoint.Advise returns for this sink; Unadvise needs exactly this
        /// value to disconnect it. It stays 0 until a provider stores a real cookie.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Internal, so only code in this assembly can create sinks.
        /// </summary>
        internal _ITipSelectorCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _ITipSelectorCtrlEvents_EventProvider : _ITipSelectorCtrlEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Short weak reference (trackResurrection false) to the COM control, so the provider does
        /// not keep the control alive. Init dereferences it, so the control must still exist
        /// whenever Init runs.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sink helpers in subscription order, one per advised handler; Init creates this list.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the outgoing event interface; it stays null until Init succeeds.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the interface identified by the byte
        /// array below, then starts an empty sink list. If the container has been collected, Target
        /// is null and the call throws a NullReferenceException.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            // These 16 bytes are the interface ID in Guid's byte-array layout, in which the first
            // three fields are little-endian; changing any byte makes FindConnectionPoint ask for
            // a different interface.
            global::System.Guid iid = new global::System.Guid(new byte[16]
            {
        (byte) 52,
        (byte) 35,
        (byte) 213,
        (byte) 249,
        (byte) 200,
        (byte) 109,
        (byte) 212,
        (byte) 17,
        (byte) 151,
        (byte) 171,
        (byte) 0,
        (byte) 16,
        (byte) 181,
        (byte) 10,
        (byte) 167,
        (byte) 213
            });
            (this.m_wkConnectionPointContainer.Target as global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer).FindConnectionPoint(ref iid, out connectionPoint);
            // Assigned only after FindConnectionPoint returns; if that call throws, both fields
            // keep their previous values.
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast queries the object for IConnectionPointContainer, so an object without
        /// connection points fails here with InvalidCastException, not at first subscription.
        /// </summary>
        public _ITipSelectorCtrlEvents_EventProvider(object pContainer)
        {
            this.m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer, false);
        }

        /// <summary>
        /// Teardown entry point for callers that do not want to wait for the garbage collector.
        /// </summary>
        public void Dispose()
        {
            // Looks up object.Finalize by reflection and invokes it on this instance; reflection
            // uses virtual dispatch, so any finalizer this type declares runs now.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the same cleanup again later.
            global::System.GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// Sink for the replay-buttons event interface, built the same way as the tip-selector sink:
    /// COM sees it only through that interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IReplayButtonsEvents_SinkHelper : _IReplayButtonsEvents
    {
        /// <summary>
        /// Advise cookie, kept so the sink can later be unadvised; 0 until stored.
        /// </summary>
        public int m_dwCookie;
        internal _IReplayButtonsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _IReplayButtonsEvents_EventProvider : _IReplayButtonsEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Weak reference to the replay-buttons control; Init requires the control to still be
        /// alive.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One entry per advised sink; null until Init.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Stays null until the first Init; the null check tells whether the provider is connected.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the tip-selector provider, but with a different interface ID.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            global::System.Guid iid = new global::System.Guid(new byte[16]
            {
        (byte) 177,
        (byte) 100,
        (byte) 141,
        (byte) 62,
        (byte) 168,
        (byte) 228,
        (byte) 192,
        (byte) 67,
        (byte) 140,
        (byte) 165,
        (byte) 211,
        (byte) 172,
        (byte) 135,
        (byte) 46,
        (byte) 154,
        (byte) 192
            });
            (this.m_wkConnectionPointContainer.Target as global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer).FindConnectionPoint(ref iid, out connectionPoint);
            // Set before the list is created, so if the lookup throws, the provider stays
            // uninitialised.
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Fails at construction when the object does not expose IConnectionPointContainer.
        /// </summary>
        public _IReplayButtonsEvents_EventProvider(object pContainer)
        {
            this.m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer, false);
        }

        public void Dispose()
        {
            // Runs any finalizer override through reflection's virtual dispatch, then suppresses
            // finalization.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            global::System.GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// Sink for the CNC goto control's event interface; it holds only the cookie that its provider
    /// assigns.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICNCGotoCtrlEvents_SinkHelper : _ICNCGotoCtrlEvents
    {
        public int m_dwCookie;
        internal _ICNCGotoCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _ICNCGotoCtrlEvents_EventProvider : _ICNCGotoCtrlEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Weak reference to the goto control; dereferenced only by Init.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the goto control's connection point by the interface ID below and resets the sink
        /// list.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            global::System.Guid iid = new global::System.Guid(new byte[16]
            {
        (byte) 102,
        (byte) 11,
        (byte) 110,
        (byte) 67,
        (byte) 113,
        (byte) 229,
        (byte) 212,
        (byte) 17,
        (byte) 151,
        (byte) 214,
        (byte) 0,
        (byte) 16,
        (byte) 181,
        (byte) 10,
        (byte) 167,
        (byte) 213
            });
            (this.m_wkConnectionPointContainer.Target as global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer).FindConnectionPoint(ref iid, out connectionPoint);
            // Kept only if FindConnectionPoint returns without throwing.
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public _ICNCGotoCtrlEvents_EventProvider(object pContainer)
        {
            // Casting here makes an object without connection points fail early.
            this.m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer, false);
        }

        public void Dispose()
        {
            // The reflective Finalize call dispatches to this type's finalizer override, if one
            // exists.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            global::System.GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// Bridges COM callbacks on the parameter-control event interface to one .NET handler; its
    /// provider creates one instance per subscription.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICMMParameterCtrlEvents_SinkHelper : _ICMMParameterCtrlEvents
    {
        /// <summary>
        /// Handler for this single subscription. Each add creates its own sink, so this is one
        /// delegate, not a combined list.
        /// </summary>
        public _ICMMParameterCtrlEvents_OnModifyEventHandler m_OnModifyDelegate;
        /// <summary>
        /// Cookie from Advise; the remove accessor and the finalizer pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called when the control fires event DispId 1 through IDispatch; it forwards to the
        /// stored handler.
        /// </summary>
        public void OnModify()
        {
            // The add accessor calls Advise before it assigns the delegate, so a callback that
            // arrives in that gap finds null here and is dropped instead of throwing.
            if (this.m_OnModifyDelegate == null)
                return;
            this.m_OnModifyDelegate();
        }

        internal _ICMMParameterCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            // Left null until the provider assigns the handler after Advise.
            this.m_OnModifyDelegate = (_ICMMParameterCtrlEvents_OnModifyEventHandler)null;
        }
    }

    internal sealed partial class _ICMMParameterCtrlEvents_EventProvider : _ICMMParameterCtrlEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Weak reference to the parameter control; the provider never extends its lifetime.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sinks in subscription order; the remove accessor searches it from the front.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A non-null value means the provider is connected; remove and the finalizer reset it to
        /// null.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Connects lazily: the add accessor calls this only while no connection point is held, so
        /// it can run again after the last handler has been removed.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            global::System.Guid iid = new global::System.Guid(new byte[16]
            {
        (byte) 195,
        (byte) 150,
        (byte) 107,
        (byte) 217,
        (byte) 63,
        (byte) 231,
        (byte) 237,
        (byte) 72,
        (byte) 148,
        (byte) 14,
        (byte) 117,
        (byte) 243,
        (byte) 20,
        (byte) 37,
        (byte) 144,
        (byte) 81
            });
            (this.m_wkConnectionPointContainer.Target as global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer).FindConnectionPoint(ref iid, out connectionPoint);
            // Stored before the list is created; a lookup failure leaves the provider unconnected.
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Custom accessors replace the usual delegate field: each handler becomes a separate COM
        /// subscription with its own sink and cookie.
        /// </summary>
        public event _ICMMParameterCtrlEvents_OnModifyEventHandler OnModify
        {
            add
            {
                // Locking the provider serialises add, remove and the finalizer, which all read
                // and replace the connection point and the list.
                lock (this)
                {
                    // The first subscription, or the first one after everything was removed, looks
                    // up the connection point again.
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ICMMParameterCtrlEvents_SinkHelper eventSinkHelper = new _ICMMParameterCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the sink is neither given a handler nor recorded, and the
                    // provider stays connected with its earlier sinks.
                    this.m_ConnectionPoint.Advise((object)eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Assigned after Advise, so events fired during Advise do not reach this
                    // handler.
                    eventSinkHelper.m_OnModifyDelegate = value;
                    // Recorded so remove and the finalizer can find the cookie again.
                    this.m_aEventSinkHelpers.Add((object)eventSinkHelper);
                }
            }
            remove
            {
                // Same lock as add, so a concurrent add cannot observe a half-cleared provider.
                lock (this)
                {
                    // A null list means nothing was ever added, or everything has already been
                    // removed, so removing is a no-op.
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    // The count is captured before any RemoveAt; the check below uses it to see
                    // whether the removed sink was the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                        return;
                    do
                    {
                        _ICMMParameterCtrlEvents_SinkHelper eventSinkHelper = (_ICMMParameterCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Delegate equality matches the same method on the same target. If a
                        // handler was added twice, one removal detaches only the first matching
                        // sink.
                        if (eventSinkHelper.m_OnModifyDelegate != null && eventSinkHelper.m_OnModifyDelegate.Equals((object)value))
                        {
                            // The entry leaves the list before Unadvise, so if Unadvise throws,
                            // the list no longer holds this sink.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // For example, with two handlers the count is 2, so the connection
                            // stays open; removing the remaining handler later sees a count of 1
                            // and disconnects.
                            if (count <= 1)
                            {
                                // Releases the runtime's reference to the connection point; the
                                // next add will call Init to get a fresh one.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object)this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
                                // Clearing the list makes later removes return at the null check
                                // until something is added again.
                                this.m_aEventSinkHelpers = (global::System.Collections.ArrayList)null;
                                break;
                            }
                            break;
                        }
                        // A handler with no matching sink runs the loop to the end and changes
                        // nothing.
                        ++index;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Only stores the weak reference; no COM connection is made until the first handler is
        /// added.
        /// </summary>
        public _ICMMParameterCtrlEvents_EventProvider(object pContainer)
        {
            this.m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer, false);
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the provider, or earlier through Dispose. It
        /// unadvises every remaining sink and then releases the connection point.
        /// </summary>
        ~_ICMMParameterCtrlEvents_EventProvider()
        {
            lock (this)
            {
                // A provider that was never connected, or was fully emptied by remove, has nothing
                // to release.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ICMMParameterCtrlEvents_SinkHelper eventSinkHelper = (_ICMMParameterCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Each stored cookie is unadvised in list order; the list entries
                            // themselves are dropped below, not one by one.
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            ++index;
                        }
                        while (index < count);
                    }
                    // Released once, after all cookies, because Unadvise needs the connection
                    // point.
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }

        public void Dispose()
        {
            // Invoking object.Finalize by reflection dispatches to the finalizer above, so
            // disposal unadvises all sinks right away.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Without this, the garbage collector would run the finalizer a second time; the null
            // check at its start would then make it do nothing.
            global::System.GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// Sink for the parameters-panel event interface; its provider sets only the cookie.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICMMParametersPanelCtrlEvents_SinkHelper : _ICMMParametersPanelCtrlEvents
    {
        public int m_dwCookie;
        internal _ICMMParametersPanelCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _ICMMParametersPanelCtrlEvents_EventProvider : _ICMMParametersPanelCtrlEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Weak reference to the panel control; Init needs it to still be alive.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the panel's connection point by the interface ID below.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            global::System.Guid iid = new global::System.Guid(new byte[16]
            {
        (byte) 42,
        (byte) 124,
        (byte) 173,
        (byte) 216,
        (byte) 102,
        (byte) 152,
        (byte) 94,
        (byte) 76,
        (byte) 134,
        (byte) 88,
        (byte) 138,
        (byte) 49,
        (byte) 221,
        (byte) 53,
        (byte) 174,
        (byte) 77
            });
            (this.m_wkConnectionPointContainer.Target as global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer).FindConnectionPoint(ref iid, out connectionPoint);
            // Set only if FindConnectionPoint returns normally.
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public _ICMMParametersPanelCtrlEvents_EventProvider(object pContainer)
        {
            // Rejects, at construction, objects that lack IConnectionPointContainer.
            this.m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer, false);
        }

        public void Dispose()
        {
            // Runs any finalizer override by virtual dispatch, then suppresses finalization.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            global::System.GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// Sink for the extended parameters-panel event interface; it holds only the Advise cookie.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICMMParametersPanelCtrlExEvents_SinkHelper : _ICMMParametersPanelCtrlExEvents
    {
        public int m_dwCookie;
        internal _ICMMParametersPanelCtrlExEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _ICMMParametersPanelCtrlExEvents_EventProvider : _ICMMParametersPanelCtrlExEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Weak reference to the extended panel control.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same connection-point lookup as the other providers, keyed by the interface ID below.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            global::System.Guid iid = new global::System.Guid(new byte[16]
            {
        (byte) 147,
        (byte) 181,
        (byte) 212,
        (byte) 112,
        (byte) 223,
        (byte) 34,
        (byte) 186,
        (byte) 65,
        (byte) 178,
        (byte) 109,
        (byte) 68,
        (byte) 228,
        (byte) 106,
        (byte) 217,
        (byte) 81,
        (byte) 99
            });
            (this.m_wkConnectionPointContainer.Target as global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer).FindConnectionPoint(ref iid, out connectionPoint);
            // Kept only when the lookup succeeds.
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public _ICMMParametersPanelCtrlExEvents_EventProvider(object pContainer)
        {
            // The cast checks that the object is a connection-point container.
            this.m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer, false);
        }

        public void Dispose()
        {
            // Reflection calls the most-derived Finalize, then SuppressFinalize prevents a second
            // run.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            global::System.GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// Because of the CoClass attribute, C# code can write new CMMParameterCtrl(), which creates a
    /// CMMParameterCtrlClass instance. The interface shares its GUID with ICMMParameterCtrl and
    /// adds no members.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.CoClass(typeof(CMMParameterCtrlClass))]
    [global::System.Runtime.InteropServices.Guid("4995A432-4761-474F-8FBF-5B196BDB7100")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CMMParameterCtrl : ICMMParameterCtrl
    {
    }

    /// <summary>
    /// Lets new CMMParametersCtrlEx() create CMMParametersCtrlExClass; it has the same GUID as
    /// ICMMParametersCtrlEx.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.CoClass(typeof(CMMParametersCtrlExClass))]
    [global::System.Runtime.InteropServices.Guid("4F370731-B93D-417C-9A6F-F4FE401B962F")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CMMParametersCtrlEx : ICMMParametersCtrlEx
    {
    }

    /// <summary>
    /// Lets new CMMParametersPanelCtrl() create CMMParametersPanelCtrlClass; it has the same GUID
    /// as ICMMParametersPanelCtrl.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.CoClass(typeof(CMMParametersPanelCtrlClass))]
    [global::System.Runtime.InteropServices.Guid("78A45D79-3B83-4754-A299-3D4360F8E6EB")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CMMParametersPanelCtrl : ICMMParametersPanelCtrl
    {
    }

    /// <summary>
    /// Creatable COM class for the panel. The GUID is its CLSID, and ComSourceInterfaces lists the
    /// outgoing interface as a null-separated list that ends in a double null.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("861C4FF3-6FAD-4BC9-9AA0-F7A09606ED15")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("PROBEPATHTOOLSLib._ICMMParametersPanelCtrlEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CMMParametersPanelCtrlClass : ICMMParametersPanelCtrl, CMMParametersPanelCtrl, _ICMMParametersPanelCtrlEvents_Event
    {
        /// <summary>
        /// extern with InternalCall means there is no managed body: the runtime forwards the call
        /// to the COM object, using this DispId when it calls through IDispatch.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CommitChange();

        /// <summary>
        /// Also forwarded to the COM object; the two DispIds here must match the ones in
        /// ICMMParametersPanelCtrl.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reload();
    }

    /// <summary>
    /// Creatable COM class for the extended parameters control; no event source is declared for it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("DB12AE33-EEFB-4CBB-9A5D-AFAC08E6A79F")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CMMParametersCtrlExClass : ICMMParametersCtrlEx, CMMParametersCtrlEx
    {
        /// <summary>
        /// If bIsModal is omitted, the runtime passes -1; the window handle is passed as a 32-bit
        /// int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.CMMProtocol_dummy pProtocol, [global::System.Runtime.InteropServices.In] int hWnd, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-1)] int bIsModal);

        /// <summary>
        /// bForceDestroy also defaults to -1 when omitted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-1)] int bForceDestroy);
    }

    /// <summary>
    /// Creatable class for the single-parameter control; it declares _ICMMParameterCtrlEvents as
    /// its event source, which is how the OnModify provider gets its connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("BDBA9CB6-9E6D-49FD-9140-5396AE978FF5")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("PROBEPATHTOOLSLib._ICMMParameterCtrlEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CMMParameterCtrlClass : ICMMParameterCtrl, CMMParameterCtrl, _ICMMParameterCtrlEvents_Event
    {
        /// <summary>
        /// The let_ prefix and SpecialName mark a COM property put (propput), so the control's
        /// parameter object is assigned through this method and never read back here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void let_CMMParameter(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter retVal);

        /// <summary>
        /// Returns the COM result as a bool; the DispIds must stay equal to those in
        /// ICMMParameterCtrl.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CommitChange();

        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reload();
    }

    /// <summary>
    /// Control layouts. cpct_SLIDER_AND_EDIT (6) equals cpct_SLIDER_ONLY (4) OR
    /// cpct_EDIT_CONTROL_ONLY (2). The enum has no Flags attribute, so an unnamed value such as 3
    /// prints as "3".
    /// </summary>
    public enum CMMParameterCtrlTYPE
    {
        cpct_NONE = 0,
        cpct_KNOB_ONLY = 1,
        cpct_EDIT_CONTROL_ONLY = 2,
        cpct_SLIDER_ONLY = 4,
        cpct_SLIDER_AND_EDIT = 6,
        cpct_KNOB_AND_EDIT = 5,
        cpct_EDIT_AND_LABEL = 7,
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("E0724BA9-6682-4E20-8766-869165EBDE34")]
    [global::System.Runtime.InteropServices.CoClass(typeof(ReplayButtonsClass))]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ReplayButtons : IReplayButtons
    {
    }

    /// <summary>
    /// Creatable replay-buttons class; its declared event source is _IReplayButtonsEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("78632D54-F3BE-4F71-B6A9-BE06AC6FD725")]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("PROBEPATHTOOLSLib._IReplayButtonsEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ReplayButtonsClass : IReplayButtons, ReplayButtons, _IReplayButtonsEvents_Event
    {
        /// <summary>
        /// Property put for a font object passed as stdole.IFontDisp; DispId -512 is the stock font
        /// property ID of COM automation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-512)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void let_Font([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }

    /// <summary>
    /// Plain integer constants 2 and 3; despite the type name, the enum carries no Flags attribute.
    /// </summary>
    public enum CMMParametersPanelCtrlPropertyFlags
    {
        DISPID_CMMPARAMETERCTRL_IMMEDIATE_MODE = 2,
        DISPID_CMMPARAMETERCTRL_TYPE = 3,
    }

    /// <summary>
    /// Handler type for OnModify; it takes no arguments, so handlers learn only that a change
    /// happened. ComVisible(false) hides it from COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMParameterCtrlEvents_OnModifyEventHandler();

    /// <summary>
    /// Dual interface, so the extern methods can be called either through the vtable or through
    /// IDispatch by the DispIds below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("4995A432-4761-474F-8FBF-5B196BDB7100")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMParameterCtrl
    {
        /// <summary>
        /// Write-only parameter assignment; the argument name retVal is kept as it stands.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        void let_CMMParameter(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter retVal);

        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CommitChange();

        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reload();
    }

    /// <summary>
    /// Interface for the extended parameters control; the optional int arguments default to -1.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("4F370731-B93D-417C-9A6F-F4FE401B962F")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMParametersCtrlEx
    {
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Show([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.CMMProtocol_dummy pProtocol, [global::System.Runtime.InteropServices.In] int hWnd, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-1)] int bIsModal);

        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Hide([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-1)] int bForceDestroy);
    }

    /// <summary>
    /// Commit and reload calls for the parameters panel, with DispIds that the class forwards to.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("78A45D79-3B83-4754-A299-3D4360F8E6EB")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMParametersPanelCtrl
    {
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CommitChange();

        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reload();
    }

    /// <summary>
    /// FNonExtensible: the dispatch interface is fixed and does not add members at run time.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("E0724BA9-6682-4E20-8766-869165EBDE34")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IReplayButtons
    {
        [global::System.Runtime.InteropServices.DispId(-512)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        void let_Font([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }

    /// <summary>
    /// Outgoing interface that the parameter control calls. Because it is a pure dispatch
    /// interface, calls arrive through IDispatch::Invoke and are matched to methods by DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("D96B96C3-E73F-48ED-940E-75F314259051")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICMMParameterCtrlEvents
    {
        /// <summary>
        /// PreserveSig turns off HRESULT-to-exception translation for this method. DispId 1 is the
        /// ID the control fires, and the sink helper maps it to its stored handler.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnModify();
    }
}
