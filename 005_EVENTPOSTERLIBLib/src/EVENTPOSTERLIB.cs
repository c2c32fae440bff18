/*
 * Exposes a COM event-posting object to .NET and turns its connection-point events into delegate
 * calls. Callers use PostEvent through IEventPoster, which the runtime implements on
 * EventPosterClass, and the object raises OnEvent through the _IEventPosterEvents dispatch
 * interface. The event provider finds the connection point on the first handler subscription. It
 * advises one sink helper per added delegate and keeps the helpers in a list, guarded by a monitor
 * lock on itself. Removing the last handler, finalization or Dispose unadvises the sinks and
 * releases the connection point, so a later add starts over from Init.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace EVENTPOSTERLIBLib
{

    /// <summary>
    /// Each instance is the sink object handed to Advise and forwards OnEvent to exactly one
    /// delegate.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IEventPosterEvents_SinkHelper : _IEventPosterEvents
    {
        /// <summary>
        /// add_OnEvent assigns this only after Advise returns, so an event arriving in between
        /// meets null and is dropped by the check in OnEvent.
        /// </summary>
        public _IEventPosterEvents_OnEventEventHandler m_OnEventDelegate = null;
        /// <summary>
        /// The cookie Advise returned for this sink; remove_OnEvent and the finalizer pass it to
        /// Unadvise to detach just this sink.
        /// </summary>
        public int m_dwCookie = 0;

        internal _IEventPosterEvents_SinkHelper()
        {
        }

        /// <summary>
        /// The cookie parameter is event data from the source and is unrelated to m_dwCookie.
        /// </summary>
        public void OnEvent(int cookie)
        {
            if (m_OnEventDelegate != null)
                m_OnEventDelegate(cookie);
        }
    }

    [ComImport, CoClass(typeof(EventPosterClass))]
    [Guid("1A468148-3E21-11D5-97ED-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FDispatchable)]
    public interface EventPoster : IEventPoster, _IEventPosterEvents_Event
    {
    }


    [ComImport, Guid("1A468148-3E21-11D5-97ED-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEventPoster
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PostEvent([In] int cookie);
    }


    /// <summary>
    /// The runtime supplies PostEvent; ComSourceInterfaces names the outgoing event interface in a
    /// double-null-terminated list.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("EVENTPOSTERLIBLib._IEventPosterEvents\0\0")]
    [Guid("1A468149-3E21-11D5-97ED-0010B50AA7D5")]
    public class EventPosterClass : IEventPoster, EventPoster, _IEventPosterEvents_Event
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PostEvent([In] int cookie);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("1A46814A-3E21-11D5-97ED-0010B50AA7D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IEventPosterEvents
    {
        /// <summary>
        /// PreserveSig keeps the raw HRESULT instead of turning a failure into an exception.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEvent([In] int cookie);
    }

    [ComVisible(false)]
    public delegate void _IEventPosterEvents_OnEventEventHandler([In] int cookie);

    internal sealed partial class _IEventPosterEvents_EventProvider : _IEventPosterEvents_Event, IDisposable
    {
        // WeakReference object for IConnectionPointContainer.
        private WeakReference m_wkConnectionPointContainer;

        // Contains all event sink helper.
        // Each event sink helper contains delegate object for the event.
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // Current IConnectionPoint object for _IEventPosterEvents interface.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add_OnEvent while m_ConnectionPoint is null, under the lock, so the
        /// lookup and list creation happen once per subscription cycle.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // The event interface ID, built from raw bytes and passed by ref to
            // FindConnectionPoint.
            Guid IID__IEventPosterEvents = new Guid(new byte[] { 0x4a, 0x81, 0x46, 0x1a, 0x21, 0x3e, 0xd5, 0x11, 0x97, 0xed, 00, 0x10, 0xb5, 0x0a, 0xa7, 0xd5 });

            // Set current IConnectionPoint object for _IEventPosterEvents interface.
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            tmpConnectionPointContainer.FindConnectionPoint(ref IID__IEventPosterEvents, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;

            // Create ArrayList to contain all event sink helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnEvent(_IEventPosterEvents_OnEventEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // Locking on this serializes add_OnEvent, remove_OnEvent and the finalizer over
                // the list and connection point.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                _IEventPosterEvents_SinkHelper eventSink = new _IEventPosterEvents_SinkHelper();

                int cookie = 0;
                // If Advise throws, the sink is never stored, and the finally block still releases
                // the lock.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnEventDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches linearly for the first sink whose delegate equals handler. Only that one is
        /// removed, so a handler added twice needs two removes. A handler never added changes
        /// nothing.
        /// </summary>
        public void remove_OnEvent(_IEventPosterEvents_OnEventEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    // Get iteration count.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _IEventPosterEvents_SinkHelper eventSink = (_IEventPosterEvents_SinkHelper)m_aEventSinkHelpers[index];

                        if ((eventSink.m_OnEventDelegate != null) &&
                                (eventSink.m_OnEventDelegate == (_IEventPosterEvents_OnEventEventHandler)handler))
                        {

                            // Removing inside the loop is harmless because the loop breaks right
                            // after, so the shifted indexes are never read.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                            // cnt holds the count before removal, so 1 means the list is now
                            // empty. Nulling both fields makes the next add_OnEvent run Init
                            // again.
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        public _IEventPosterEvents_EventProvider(Object objectWithConnectionPoints)
        {
            // The cast throws if the object is not a connection-point container, and the weak
            // reference lets the provider avoid keeping that object alive.
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints, false);
        }

        /// <summary>
        /// Unadvises every remaining sink and releases the connection point. If no handler is
        /// attached, m_ConnectionPoint is null and nothing happens.
        /// </summary>
        ~_IEventPosterEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _IEventPosterEvents_SinkHelper eventSink = (_IEventPosterEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            // Runs the finalizer body through reflection, then suppresses finalization so the GC
            // does not repeat the cleanup. A second Dispose finds m_ConnectionPoint null and does
            // nothing.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    } // End of class _IEventPosterEvents_EventProvider
}
