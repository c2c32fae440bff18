/*
 * Connects COM connection-point events from command bar objects to .NET delegates, and declares
 * COM-imported coclasses for a command bar and a command bar button. Each event provider holds
 * only a weak reference to a connection-point container. In the button and combo box providers,
 * the first handler added looks up the connection point, and each handler gets its own sink helper
 * advised on that point; the sink's cookie is kept for unadvising. Removing the last handler, or
 * finalizing or disposing the provider, unadvises the sinks and releases the connection point.
 * Subscription changes and cleanup lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

namespace DalteRix
{
    /// <summary>
    /// Sink handed to a connection point. It declares no handler field, only the cookie, which
    /// starts at zero until an Advise call assigns one.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICommandBarsEvents_SinkHelper : _ICommandBarsEvents
    {
        public int m_dwCookie;
        internal _ICommandBarsEvents_SinkHelper() { m_dwCookie = 0; }
    }
    /// <summary>
    /// Event provider that keeps its container through a WeakReference, so holding the provider
    /// does not keep the COM container alive.
    /// </summary>
    internal sealed class _ICommandBarsEvents_EventProvider : _ICommandBarsEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// List of sink helpers registered with the connection point. It is non-null exactly when
        /// m_ConnectionPoint is, because Init sets both together.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint lConnectionPoint = null;
            // Interface ID of the outgoing event interface, given as the 16 bytes the Guid(byte[])
            // constructor takes. FindConnectionPoint uses it to pick the matching connection point
            // from the container.
            Guid lEventGuid = new Guid(new byte[] { 159, 114, 109, 232, 22, 120, 212, 17, 151, 175, 0, 16, 181, 10, 167, 213 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref lEventGuid, out lConnectionPoint);
            m_ConnectionPoint = lConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _ICommandBarsEvents_EventProvider(Object container)
        {
            // The cast runs here, so a container that is not an IConnectionPointContainer fails at
            // construction with InvalidCastException rather than later inside Init.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }

        public void Dispose()
        {
            // Calls Finalize through reflection. The call dispatches virtually, so in a provider
            // with a destructor it runs that cleanup; this type declares none, so it reaches
            // Object.Finalize. SuppressFinalize then stops the garbage collector from calling it
            // again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICommandBarEvents_SinkHelper : _ICommandBarEvents
    {
        public int m_dwCookie;
        internal _ICommandBarEvents_SinkHelper() { m_dwCookie = 0; }
    }
    /// <summary>
    /// Same structure as the command bars provider: a weak container reference plus the connection
    /// point and sink list fields that Init fills.
    /// </summary>
    internal sealed class _ICommandBarEvents_EventProvider : _ICommandBarEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint lConnectionPoint = null;
            // Event interface ID for this provider, passed to FindConnectionPoint the same way as
            // in the other Init methods.
            Guid lEventGuid = new Guid(new byte[] { 162, 114, 109, 232, 22, 120, 212, 17, 151, 175, 0, 16, 181, 10, 167, 213 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref lEventGuid, out lConnectionPoint);
            m_ConnectionPoint = lConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _ICommandBarEvents_EventProvider(Object container)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICommandBarControlsEvents_SinkHelper : _ICommandBarControlsEvents
    {
        public int m_dwCookie;
        internal _ICommandBarControlsEvents_SinkHelper() { m_dwCookie = 0; }
    }
    /// <summary>
    /// Same structure as the other providers, bound to the controls event interface through its own
    /// interface ID in Init.
    /// </summary>
    internal sealed class _ICommandBarControlsEvents_EventProvider : _ICommandBarControlsEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint lConnectionPoint = null;
            Guid lEventGuid = new Guid(new byte[] { 165, 114, 109, 232, 22, 120, 212, 17, 151, 175, 0, 16, 181, 10, 167, 213 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref lEventGuid, out lConnectionPoint);
            m_ConnectionPoint = lConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _ICommandBarControlsEvents_EventProvider(Object container)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICommandBarButtonEvents_SinkHelper : _ICommandBarButtonEvents
    {
        /// <summary>
        /// Handler this sink forwards to. It is assigned only after Advise returns, so the source
        /// may call Click while it is still null; the check in Click skips that call.
        /// </summary>
        public _ICommandBarButtonEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// Cookie returned by Advise. The provider passes it back to Unadvise to detach this one
        /// sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Cancel is passed by reference, so a handler that sets it to true hands that value back
        /// to the COM event source.
        /// </summary>
        public void Click(CommandBarButton Ctrl, ref bool Cancel)
        {
            if (m_ClickDelegate != null) m_ClickDelegate(Ctrl, ref Cancel);
        }

        internal _ICommandBarButtonEvents_SinkHelper() { m_dwCookie = 0; m_ClickDelegate = null; }
    }
    internal sealed class _ICommandBarButtonEvents_EventProvider : _ICommandBarButtonEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint lConnectionPoint = null;
            Guid lEventGuid = new Guid(new byte[] { 168, 114, 109, 232, 22, 120, 212, 17, 151, 175, 0, 16, 181, 10, 167, 213 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref lEventGuid, out lConnectionPoint);
            m_ConnectionPoint = lConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each add creates a separate sink and a separate Advise. Adding the same delegate twice
        /// therefore gives two callbacks per click and needs two removals.
        /// </summary>
        public event _ICommandBarButtonEvents_ClickEventHandler Click
        {
            add
            {
                // Monitor.Enter with ref fLock sets the flag only once the lock is held, so the
                // finally block releases only a lock that was actually taken.
                bool fLock = false;
                try
                {
                    Monitor.Enter(this, ref fLock);
                    // The first subscription, or the first after the last removal cleared the
                    // fields, looks up the connection point. Only a weak reference is kept, so the
                    // container must still be alive at that moment.
                    if (m_ConnectionPoint == null) Init();
                    _ICommandBarButtonEvents_SinkHelper lEventSinkHelper = new _ICommandBarButtonEvents_SinkHelper();
                    int lCookie = 0;
                    // Registers the sink with the COM source, which returns the cookie needed
                    // later for Unadvise.
                    m_ConnectionPoint.Advise(lEventSinkHelper, out lCookie);
                    lEventSinkHelper.m_dwCookie = lCookie;
                    lEventSinkHelper.m_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(lEventSinkHelper);
                }
                finally { if (fLock) Monitor.Exit(this); }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // The list is null when nothing was ever added or the last handler was
                    // removed; removal is then a no-op.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is read before removal. This is sound because the loop breaks
                        // straight after RemoveAt, so the shifted indices are never visited.
                        int lCount = m_aEventSinkHelpers.Count;
                        for (int lIndex = 0; lIndex < lCount; lIndex++)
                        {
                            _ICommandBarButtonEvents_SinkHelper lEventSinkHelper = (_ICommandBarButtonEvents_SinkHelper)m_aEventSinkHelpers[lIndex];
                            // Delegate.Equals compares target and method, so a different delegate
                            // instance for the same method matches. Only the first matching sink
                            // is removed.
                            if (lEventSinkHelper.m_ClickDelegate != null && lEventSinkHelper.m_ClickDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(lIndex);
                                m_ConnectionPoint.Unadvise(lEventSinkHelper.m_dwCookie);
                                // lCount is the size before removal, so 1 means the list is now
                                // empty. With two sinks, lCount is 2, one sink remains and the
                                // connection point is kept. With one sink, the point is released
                                // and both fields are nulled so the next add calls Init again.
                                if (lCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally { Monitor.Exit(this); }
            }
        }

        public _ICommandBarButtonEvents_EventProvider(Object container)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }
        /// <summary>
        /// Unadvises every remaining sink by its cookie, then releases the connection point. When
        /// no handler is subscribed, m_ConnectionPoint is null and nothing is done. Dispose reaches
        /// this same code through its reflective Finalize call.
        /// </summary>
        ~_ICommandBarButtonEvents_EventProvider()
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint != null)
                {
                    int lCount = m_aEventSinkHelpers.Count;
                    for (int lIndex = 0; lIndex < lCount; lIndex++)
                    {
                        _ICommandBarButtonEvents_SinkHelper lEventSinkHelper = (_ICommandBarButtonEvents_SinkHelper)m_aEventSinkHelpers[lIndex];
                        m_ConnectionPoint.Unadvise(lEventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Nulling both fields makes a later run, such as finalization after Dispose,
                    // skip the cleanup.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally { Monitor.Exit(this); }
        }
        /// <summary>
        /// Runs the destructor above through a reflective Finalize call, then suppresses the
        /// collector's own call so the unadvise and release happen once.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICommandBarComboBoxEvents_SinkHelper : _ICommandBarComboBoxEvents
    {
        /// <summary>
        /// Change handler this sink forwards to. As with Click, it is set after Advise, so it can
        /// be null during an early callback.
        /// </summary>
        public _ICommandBarComboBoxEvents_ChangeEventHandler m_ChangeDelegate;
        public int m_dwCookie;
        /// <summary>
        /// Forwards the changed combo box to the handler. There is no return value or ref argument
        /// to pass back.
        /// </summary>
        public void Change(CommandBarComboBox Ctrl)
        {
            if (m_ChangeDelegate != null) m_ChangeDelegate(Ctrl);
        }

        internal _ICommandBarComboBoxEvents_SinkHelper() { m_dwCookie = 0; m_ChangeDelegate = null; }
    }
    internal sealed class _ICommandBarComboBoxEvents_EventProvider : _ICommandBarComboBoxEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint lConnectionPoint = null;
            Guid lEventGuid = new Guid(new byte[] { 171, 114, 109, 232, 22, 120, 212, 17, 151, 175, 0, 16, 181, 10, 167, 213 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref lEventGuid, out lConnectionPoint);
            m_ConnectionPoint = lConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Follows the same subscribe and unsubscribe pattern as the button's Click event: one sink
        /// and Advise per add, and removal of the first equal delegate only.
        /// </summary>
        public event _ICommandBarComboBoxEvents_ChangeEventHandler Change
        {
            add
            {
                bool fLock = false;
                try
                {
                    Monitor.Enter(this, ref fLock);
                    // Lazily obtains the connection point and a fresh sink list on the first add,
                    // or again after a full removal.
                    if (m_ConnectionPoint == null) Init();
                    _ICommandBarComboBoxEvents_SinkHelper lEventSinkHelper = new _ICommandBarComboBoxEvents_SinkHelper();
                    int lCookie = 0;
                    m_ConnectionPoint.Advise(lEventSinkHelper, out lCookie);
                    lEventSinkHelper.m_dwCookie = lCookie;
                    lEventSinkHelper.m_ChangeDelegate = value;
                    m_aEventSinkHelpers.Add(lEventSinkHelper);
                }
                finally { if (fLock) Monitor.Exit(this); }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int lCount = m_aEventSinkHelpers.Count;
                        for (int lIndex = 0; lIndex < lCount; lIndex++)
                        {
                            _ICommandBarComboBoxEvents_SinkHelper lEventSinkHelper = (_ICommandBarComboBoxEvents_SinkHelper)m_aEventSinkHelpers[lIndex];
                            if (lEventSinkHelper.m_ChangeDelegate != null && lEventSinkHelper.m_ChangeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(lIndex);
                                m_ConnectionPoint.Unadvise(lEventSinkHelper.m_dwCookie);
                                // Releases the connection point only when the removed sink was the
                                // last one, with the same counting as the button provider: a count
                                // of 1 before removal means the list is now empty.
                                if (lCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally { Monitor.Exit(this); }
            }
        }

        public _ICommandBarComboBoxEvents_EventProvider(Object container)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }
        /// <summary>
        /// Unadvises all remaining Change sinks and releases the connection point. It does nothing
        /// when no handler is subscribed.
        /// </summary>
        ~_ICommandBarComboBoxEvents_EventProvider()
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint != null)
                {
                    int lCount = m_aEventSinkHelpers.Count;
                    for (int lIndex = 0; lIndex < lCount; lIndex++)
                    {
                        _ICommandBarComboBoxEvents_SinkHelper lEventSinkHelper = (_ICommandBarComboBoxEvents_SinkHelper)m_aEventSinkHelpers[lIndex];
                        m_ConnectionPoint.Unadvise(lEventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally { Monitor.Exit(this); }
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// COM-imported coclass whose members are extern. The runtime forwards each call to the COM
    /// object created from the CLSID in the Guid attribute. ComSourceInterfaces names the outgoing
    /// event interface in a list ended by a double null.
    /// </summary>
    [ComImport, Guid("E86D72A7-7816-11D4-97AF-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DalteRix._ICommandBarButtonEvents\0\0")]
    public class CommandBarButtonClass : ICommandBarButton, CommandBarButton, _ICommandBarButtonEvents_Event, ICommandBarControl
    {
        /// <summary>
        /// The DispId is the dispatch identifier under which the call reaches the COM object. The
        /// public Delete shares it with the interface's Delete.
        /// </summary>
        [DispId(1610743817)]
        public virtual extern void Delete();

        [DispId(1610743820)]
        public virtual extern void Execute();

        [DispId(1610743822)]
        public virtual extern void SetFocus();

        [DispId(1610743832)]
        public virtual extern void Reset();

        /// <summary>
        /// Explicit implementations are reachable only through an ICommandBarControl reference.
        /// Their string members marshal as BSTRs in both directions.
        /// </summary>
        extern RALRIVIKCommandControlType ICommandBarControl.ControlType { get; }
        extern bool ICommandBarControl.Visible { [param: In] set; get; }
        extern string ICommandBarControl.DescriptionText { [param: In, MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool ICommandBarControl.Enabled { [param: In] set; get; }
        extern string ICommandBarControl.TooltipText { [param: In, MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern void ICommandBarControl.Delete();

        extern string ICommandBarControl.OnAction { [param: In, MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern void ICommandBarControl.Execute();

        extern int ICommandBarControl.Index { get; }

        extern void ICommandBarControl.SetFocus();

        extern int ICommandBarControl.Id { get; }
        extern string ICommandBarControl.Caption { [param: In, MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ICommandBarControl.Tag { [param: In, MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool ICommandBarControl.BeginGroup { [param: In] set; get; }
        extern bool ICommandBarControl.BuiltIn { get; }
        /// <summary>
        /// The parent bar comes back as a COM interface pointer wrapped as CommandBar.
        /// </summary>
        extern CommandBar ICommandBarControl.Parent { [return: MarshalAs(UnmanagedType.Interface)] get; }

        extern void ICommandBarControl.Reset();

        extern int ICommandBarControl.Width { [param: In] set; get; }
    }
    /// <summary>
    /// COM-imported command bar coclass. It sources command bar events and also implements the init
    /// and connector-child interfaces, whose members follow below.
    /// </summary>
    [ComImport, Guid("E86D72A1-7816-11D4-97AF-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DalteRix._ICommandBarEvents\0\0")]
    public class CommandBarClass : ICommandBar, CommandBar, _ICommandBarEvents_Event, _ICommandBarInit, _ICommandBarConnectorChild
    {
        /// <summary>
        /// Each optional argument is marshalled as a VARIANT, so any combination of type, Id, Tag,
        /// Visible and Recursive can be supplied. Omitted ones are passed as Type.Missing.
        /// </summary>
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControls FindControls([In, Optional, MarshalAs(UnmanagedType.Struct)] object type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Tag, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);

        /// <summary>
        /// Takes the same VARIANT filter arguments as FindControls but returns a single control
        /// interface.
        /// </summary>
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalteRix.ICommandBarControl FindControl([In, Optional, MarshalAs(UnmanagedType.Struct)] object type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Tag, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);

        [DispId(1610743820)]
        public virtual extern void Reset();

        [DispId(1610743821)]
        public virtual extern void Delete();

        /// <summary>
        /// Has no DispId, so it is reached only through its interface slot rather than by dispatch.
        /// hInst is a 64-bit value.
        /// </summary>
        public virtual extern void Create(uint nIndex, long hInst, uint resToolbarSmall, uint resToolbarLarge);

        /// <summary>
        /// Returns the parent as a raw IUnknown through the ref argument instead of as a return
        /// value.
        /// </summary>
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.IUnknown)] ref object retVal);

        /// <summary>
        /// Sets the parent from any COM object, passed as IUnknown.
        /// </summary>
        public virtual extern void _put_Parent([MarshalAs(UnmanagedType.IUnknown)] object Parent);
    }
}
