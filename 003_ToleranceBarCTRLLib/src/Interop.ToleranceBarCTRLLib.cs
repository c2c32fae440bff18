/*
 * Declares the managed side of a COM tolerance bar control and turns its OnChange connection-point
 * event into a .NET delegate. ToleranceBarClass and IToleranceBar expose the control's property
 * setters, and each call is forwarded by dispatch ID. A subscription goes through
 * _IToleranceBarEvents_EventProvider. Each add creates a _IToleranceBarEvents_SinkHelper, advises
 * it on the control's connection point, and keeps it in a list with its cookie. Each remove
 * unadvises the matching helper. The provider looks up the connection point lazily on the first
 * add, and releases it when the last helper is removed or when the provider is finalized or
 * disposed.
 */
namespace ToleranceBarCTRLLib
{
    /// <summary>
    /// The connection point is handed this sink object through Advise, and the native side calls
    /// OnChange on it. FHidden hides it from type-library browsers. ClassInterfaceType.None means
    /// COM sees only the _IToleranceBarEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IToleranceBarEvents_SinkHelper : _IToleranceBarEvents
    {
        /// <summary>
        /// add_OnChange sets this only after Advise has succeeded. remove_OnChange compares it with
        /// Equals to decide which helper to unadvise.
        /// </summary>
        public _IToleranceBarEvents_OnChangeEventHandler m_OnChangeDelegate;
        /// <summary>
        /// Advise returns this cookie, and Unadvise accepts nothing else, so it must stay paired
        /// with this helper until the helper is removed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// A null delegate makes the callback do nothing. This covers the short window in
        /// add_OnChange between Advise and the delegate assignment.
        /// </summary>
        public void OnChange(double a) { if (m_OnChangeDelegate != null) { m_OnChangeDelegate((double)a); return; } }
        /// <summary>
        /// Internal, so only code in this assembly creates helpers. Both fields start empty and are
        /// filled by add_OnChange.
        /// </summary>
        internal _IToleranceBarEvents_SinkHelper() { m_dwCookie = 0; m_OnChangeDelegate = null; }
    }
    internal sealed partial class _IToleranceBarEvents_EventProvider : global::ToleranceBarCTRLLib._IToleranceBarEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the control alive. Init reads its Target when
        /// the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one helper per subscribed handler, in subscription order. It is null until Init
        /// runs, and null again after the last handler is removed or the provider is finalized.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either not yet initialised or already released. add_OnChange tests it to
        /// decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point whose interface ID is built from the fixed
        /// byte table. It stores that point and starts a fresh helper list. Its only caller is
        /// add_OnChange, under the provider's lock.
        /// </summary>
        private void Init() { System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;System.Guid g_IID; g_IID = new System.Guid(new byte[] { (byte)0xb9, (byte)0xee, (byte)0x25, (byte)0x21, (byte)0x42, (byte)0xef, (byte)0x35, (byte)0x47, (byte)0x8f, (byte)0x7a, (byte)0x2e, (byte)0x3a, (byte)0x48, (byte)0xd0, (byte)0x9c, (byte)0x3c }); ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g_IID, out tmp); m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp; m_aEventSinkHelpers = new System.Collections.ArrayList(); }
        // Event and delegate for OnChange
        public void add_OnChange(global::ToleranceBarCTRLLib._IToleranceBarEvents_OnChangeEventHandler handler) { global::ToleranceBarCTRLLib._IToleranceBarEvents_SinkHelper sh = null; int dwCookie = 0; try { System.Threading.Monitor.Enter(this); if (m_ConnectionPoint == null) { Init(); } sh = new _IToleranceBarEvents_SinkHelper(); m_ConnectionPoint.Advise(sh, out dwCookie); sh.m_dwCookie = dwCookie; sh.m_OnChangeDelegate = handler; m_aEventSinkHelpers.Add(sh); } finally { System.Threading.Monitor.Exit(this); } }
        /// <summary>
        /// Removes only the first helper whose delegate equals handler, so a handler added twice
        /// needs two removals. A handler that was never added, or a call before any add, changes
        /// nothing. The lock on this is shared with add_OnChange and the finalizer, so the list and
        /// connection point never change concurrently.
        /// </summary>
        public void remove_OnChange(global::ToleranceBarCTRLLib._IToleranceBarEvents_OnChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                // Walk over the list of helpers to find the one with this delegate and dwCookie.
                if (m_aEventSinkHelpers != null)
                {
                    // n is the count before the removal, so n == 1 below means the list has just
                    // become empty.
                    int n = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < n; i ++)
                    {
                        global::ToleranceBarCTRLLib._IToleranceBarEvents_SinkHelper sh = (global::ToleranceBarCTRLLib._IToleranceBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality compares both target and method, so a newly built
                        // delegate over the same instance method still matches.
                        if (sh.m_OnChangeDelegate != null && sh.m_OnChangeDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise. The loop breaks right
                            // after, so the shifted indices are never read.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            // Both fields are left null here, so the next add_OnChange calls Init
                            // again and repeats the lookup. Example: add A, add B, remove A sees n
                            // as 2 and keeps the point; remove B then sees n == 1 and releases it.
                            if (n == 1)
                            {
                                // This is the last event sink helper. Kill this EventProvider for forward compat.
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The argument must implement IConnectionPointContainer, or this cast throws. Only a weak
        /// reference to it is kept, and nothing is looked up until the first add.
        /// </summary>
        public _IToleranceBarEvents_EventProvider(object objectWithConnectionPoints) { m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints, false); }
        /// <summary>
        /// Unadvises every remaining helper by its cookie and releases the connection point, so
        /// native callbacks stop once this runs. If the last handler was already removed,
        /// m_ConnectionPoint is null and the body does nothing.
        /// </summary>
        ~_IToleranceBarEvents_EventProvider()
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null)
                {
                    int n = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < n; i ++)
                    {
                        global::ToleranceBarCTRLLib._IToleranceBarEvents_SinkHelper sh = (global::ToleranceBarCTRLLib._IToleranceBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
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
        /// Runs the finalizer body through reflection on Object.Finalize, which dispatches
        /// virtually to the override above. It then suppresses the later GC finalization so the
        /// cleanup happens once.
        /// </summary>
        public void Dispose() { typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); System.GC.SuppressFinalize(this); }
    }
    /// <summary>
    /// Dual dispatch interface of the control, exposing only property setters. DispIds -512, -522
    /// and -523 are the standard OLE dispatch IDs for Font, MouseIcon and Picture; 115 and 116
    /// belong to the control itself.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("FF4F8962-00B8-4B54-AF65-ECDB07D9885D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IToleranceBar
    {
        /// <summary>
        /// The let_ prefix with SpecialName marks a by-value property put. The native control
        /// receives the call by its DispId, not by name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-512)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void let_Font([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [System.Runtime.InteropServices.DispId(-522)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void let_MouseIcon([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        [System.Runtime.InteropServices.DispId(-523)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void let_Picture([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);
        /// <summary>
        /// FontValue and FontScale take a font object just as Font does, but each has its own
        /// dispatch ID and so sets a separate property on the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void let_FontValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [System.Runtime.InteropServices.DispId(116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void let_FontScale([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }
    /// <summary>
    /// COM class wrapper. ComImport with this class GUID makes new ToleranceBarClass() create the
    /// native control, and ComSourceInterfaces names _IToleranceBarEvents as its event source.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("6F0D558C-50D6-4ABB-ACF7-92A53EF4F7BE")]
    [System.Runtime.InteropServices.ComSourceInterfaces("ToleranceBarCTRLLib._IToleranceBarEvents\0\0")]
    public class ToleranceBarClass : IToleranceBar, ToleranceBar, _IToleranceBarEvents_Event
    {
        /// <summary>
        /// These are extern InternalCall members with no managed body; the runtime forwards each
        /// call to the underlying COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-512)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void let_Font([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [System.Runtime.InteropServices.DispId(-522)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void let_MouseIcon([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        [System.Runtime.InteropServices.DispId(-523)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void let_Picture([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);
        [System.Runtime.InteropServices.DispId(115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void let_FontValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [System.Runtime.InteropServices.DispId(116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void let_FontScale([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }
    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM. It is the managed shape of OnChange that
    /// the sink helper invokes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToleranceBarEvents_OnChangeEventHandler(double newValue);
    /// <summary>
    /// Outgoing event interface that the control calls on advised sinks. InterfaceIsIDispatch means
    /// calls arrive through IDispatch::Invoke and are matched by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("2125EEB9-EF42-4735-8F7A-2E3A48D09C3C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IToleranceBarEvents
    {
        /// <summary>
        /// The control identifies OnChange by DispId 1 when invoking a sink. PreserveSig stops the
        /// runtime from reshaping the signature around an HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChange(double newValue);
    }
}
