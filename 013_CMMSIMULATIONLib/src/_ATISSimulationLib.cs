/*
 * Routes simulator callbacks from a COM connection point to .NET delegates.
 * `_ICMMSimulatorEvents_EventProvider` keeps only a weak reference to the COM object. On the first
 * subscription it looks up the connection point and creates the sink list, and each later `add`
 * advises a fresh `_ICMMSimulatorEvents_SinkHelper` carrying one delegate. When the COM side calls
 * the sink, the sink calls that delegate. `remove` unadvises the matching sink and releases the
 * connection point once the last sink is gone. The finalizer, which `Dispose` runs on demand,
 * unadvises whatever sinks remain. Every mutation of the shared list and connection point happens
 * under `Monitor` on the provider instance.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;

namespace CMMSIMULATIONLib
{
    /// <summary>
    /// COM-visible sink object handed to `Advise`. With `ClassInterfaceType.None`, COM sees only
    /// the implemented `_ICMMSimulatorEvents` interface. The provider fills in exactly one delegate
    /// per sink, so each sink forwards a single event kind.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICMMSimulatorEvents_SinkHelper : _ICMMSimulatorEvents
    {
        /// <summary>
        /// Set only on sinks created by the `OnManualContactPoint` add accessor and null on the
        /// rest. The remove accessor relies on this to skip sinks that belong to the other event.
        /// </summary>
        public _ICMMSimulatorEvents_OnManualContactPointEventHandler m_OnManualContactPointDelegate;

        public _ICMMSimulatorEvents_OnIntermediatePointEventHandler m_OnIntermediatePointDelegate;

        /// <summary>
        /// Cookie returned by `Advise`. The provider passes it back to `Unadvise` to disconnect
        /// exactly this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called from the COM side. When no delegate is attached, the call is silently dropped.
        /// </summary>
        public void OnManualContactPoint(double dX, double dY, double dZ, double I, double J, double K)
        {
            if (m_OnManualContactPointDelegate != null)
            {
                m_OnManualContactPointDelegate(dX, dY, dZ, I, J, K);
            }
        }

        /// <summary>
        /// Same forwarding as above for the three-coordinate callback, used only by sinks created
        /// by the `OnIntermediatePoint` add accessor.
        /// </summary>
        public void OnIntermediatePoint(double X, double Y, double Z)
        {
            if (m_OnIntermediatePointDelegate != null)
            {
                m_OnIntermediatePointDelegate(X, Y, Z);
            }
        }

        /// <summary>
        /// Internal so only the provider creates sinks. Fields start empty, and the provider sets
        /// the cookie and one delegate after `Advise` returns.
        /// </summary>
        internal _ICMMSimulatorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnManualContactPointDelegate = null;
            m_OnIntermediatePointDelegate = null;
        }
    }

    internal sealed partial class _ICMMSimulatorEvents_EventProvider : _ICMMSimulatorEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak so the provider does not keep the COM object alive. `Init` must dereference it
        /// while the object still exists.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds the sinks of both events together. It is null before the first `add` and again
        /// after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Both add accessors test it to decide whether `Init` must run
        /// first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface and starts an empty sink list. It
        /// runs only when `m_ConnectionPoint` is null, so a re-subscription after a full teardown
        /// reconnects.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint result = null;
            // Interface id of the outgoing event interface, passed by `ref` to
            // `FindConnectionPoint`.
            Guid riid = new Guid(new byte[16]
            {
                215,
                182,
                103,
                149,
                249,
                100,
                46,
                69,
                141,
                123,
                98,
                92,
                102,
                105,
                26,
                163
            });
            // If the container has been collected, `Target` is null, the cast yields null and the
            // `FindConnectionPoint` call throws `NullReferenceException`.
            global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer =
                (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                m_wkConnectionPointContainer.Target;
            connectionPointContainer.FindConnectionPoint(ref riid, out result);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)result;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event _ICMMSimulatorEvents_OnManualContactPointEventHandler OnManualContactPoint
        {
            // Every subscription gets its own sink and its own `Advise` call. Adding the same
            // delegate twice therefore creates two connections, and the handler runs twice per
            // event.
            add
            {
                global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper sinkHelper;
                int pdwCookie;
                bool lockTaken = false;
                try
                {
                    // Locks on the provider itself, the same lock taken by both remove accessors
                    // and the finalizer.
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    sinkHelper = new global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper();
                    pdwCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    // The cookie is stored before the sink joins the list, so any sink the remove
                    // accessor or finalizer finds can be unadvised.
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_OnManualContactPointDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Searches linearly for the first sink whose delegate equals `value`. An unknown
            // delegate, or a call after teardown when the list is null, does nothing.
            remove
            {
                global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int num = 0;
                        // `count` covers sinks of both events and is read before `RemoveAt`.
                        // Example: one sink per event gives `count` 2, so removing one keeps the
                        // connection point for the other.
                        if (0 < count)
                        {
                            do
                            {
                                sinkHelper = (global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper)m_aEventSinkHelpers[num];
                                // `Delegate.Equals` compares target and method, so an equal
                                // delegate instance created elsewhere also matches.
                                if (sinkHelper.m_OnManualContactPointDelegate != null &&
                                    ((Delegate)sinkHelper.m_OnManualContactPointDelegate).Equals((object)value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(num);
                                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }

                                    // The removed sink was the last one, so the runtime callable
                                    // wrapper is released. Both fields are nulled so the next
                                    // `add` calls `Init` again.
                                    Marshal.ReleaseComObject((object)m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }

                                num++;
                            } while (num < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription scheme as `OnManualContactPoint`, storing the delegate in
        /// `m_OnIntermediatePointDelegate` and sharing the same sink list and connection point.
        /// </summary>
        public event _ICMMSimulatorEvents_OnIntermediatePointEventHandler OnIntermediatePoint
        {
            add
            {
                global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper sinkHelper;
                int pdwCookie;
                bool lockTaken = false;
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    sinkHelper = new global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper();
                    pdwCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_OnIntermediatePointDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Same search and teardown as the other remove accessor. `count` again
                    // includes the other event's sinks.
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int num = 0;
                        if (0 < count)
                        {
                            do
                            {
                                sinkHelper = (global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper)
                                    m_aEventSinkHelpers[num];
                                if (sinkHelper.m_OnIntermediatePointDelegate != null &&
                                    ((Delegate)sinkHelper.m_OnIntermediatePointDelegate).Equals((object)value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(num);
                                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }

                                    Marshal.ReleaseComObject((object)m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }

                                num++;
                            } while (num < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// No connection is made here; that waits for the first `add`. The cast throws
        /// `InvalidCastException` if the object does not implement `IConnectionPointContainer`.
        /// </summary>
        public _ICMMSimulatorEvents_EventProvider(object objConnectionPointContainer)
        {
            m_wkConnectionPointContainer =
                new WeakReference(
                    (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objConnectionPointContainer,
                    trackResurrection: false);
        }

        /// <summary>
        /// Unadvises every remaining sink by its cookie, then releases the connection point.
        /// Nothing is done when no subscription is active.
        /// </summary>
        ~_ICMMSimulatorEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper sinkHelper = (global::CMMSIMULATIONLib._ICMMSimulatorEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        public void Dispose()
        {
            // `MethodInfo.Invoke` dispatches virtually, so this runs the finalizer above.
            // `SuppressFinalize` then stops the collector from running it a second time.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
