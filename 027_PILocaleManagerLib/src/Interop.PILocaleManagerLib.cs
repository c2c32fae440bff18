/*
 * Declares the managed view of a COM locale manager: a dual interface with its methods, a
 * creatable class whose methods the runtime forwards to the COM object, an outgoing event
 * interface with two notifications, and the managed objects that bridge those notifications to
 * .NET delegates. Subscribing to an event makes the event provider fetch a connection point from
 * the COM object once, then register a new sink helper per handler and keep the returned cookie.
 * When COM raises an event, the sink helper calls its single stored delegate. Unsubscribing
 * unregisters the matching helper, and the connection point is released when the last helper goes.
 */
using System.Runtime.InteropServices;

namespace PILocaleManagerLib {

    /// <summary>
    /// Sink object handed to the connection point; COM calls it through IDispatch, so the DispIds 1
    /// and 2 on the event interface pick which method runs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ILocaleManagerEvents_SinkHelper : _ILocaleManagerEvents {
        /// <summary>
        /// Each helper carries one handler: the add method for one event sets only that event's
        /// delegate, and the other stays null.
        /// </summary>
        public _ILocaleManagerEvents_OnLCIDChangedEventHandler m_OnLCIDChangedDelegate;
        public _ILocaleManagerEvents_OnFontChangedEventHandler m_OnFontChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise; it is the only key later passed to Unadvise for this helper.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check matters because a helper registered for font changes also receives LCID
        /// notifications and must ignore them.
        /// </summary>
        public void OnLCIDChanged() {
            if ((this.m_OnLCIDChangedDelegate != null)) {
                this.m_OnLCIDChangedDelegate();
            }
        }
        
        public void OnFontChanged() {
            if ((this.m_OnFontChangedDelegate != null)) {
                this.m_OnFontChangedDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, namely the event provider, creates helpers.
        /// </summary>
        internal _ILocaleManagerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnLCIDChangedDelegate = null;
            this.m_OnFontChangedDelegate = null;
        }
    }
    
    internal sealed partial class _ILocaleManagerEvents_EventProvider : _ILocaleManagerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak, so the provider does not keep the COM object alive by itself; Target is read only
        /// once, in Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Null whenever no connection point is held; created fresh by Init and nulled after the
        /// last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialised or already released, which is the signal the add methods
        /// use to call Init again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the outgoing interface identified by the byte-built
        /// Guid and starts an empty helper list; it must run before any Advise.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid eventsGuid = new System.Guid(new byte[] { 227, 192, 50, 25, 145, 253, 252, 70, 144, 221, 219, 213, 62, 31, 136, 111 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(connectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Runs under the provider's lock, so Init, Advise and the list update happen as one step
        /// with respect to other add, remove and finalize calls.
        /// </summary>
        public void add_OnLCIDChanged(_ILocaleManagerEvents_OnLCIDChangedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ILocaleManagerEvents_SinkHelper _ILocaleManagerEvents_SinkHelper = new _ILocaleManagerEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source before the delegate is stored;
                // both happen inside the lock, so the helper is complete before another
                // subscription or removal can touch the list.
                this.m_ConnectionPoint.Advise(_ILocaleManagerEvents_SinkHelper, out cookie);
                _ILocaleManagerEvents_SinkHelper.m_dwCookie = cookie;
                _ILocaleManagerEvents_SinkHelper.m_OnLCIDChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(_ILocaleManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one registration per call: the first helper whose LCID delegate equals the
        /// handler. Adding the same handler twice makes two helpers, so it takes two removals to
        /// stop both.
        /// </summary>
        public void remove_OnLCIDChanged(_ILocaleManagerEvents_OnLCIDChangedEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is read before RemoveAt, so count equal to 1 means the removed helper
                    // was the only one left. With two helpers, count is 2 and the connection point
                    // stays held for the remaining one.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ILocaleManagerEvents_SinkHelper _ILocaleManagerEvents_SinkHelper = ((_ILocaleManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method on the same object still matches.
                        if (((_ILocaleManagerEvents_SinkHelper.m_OnLCIDChangedDelegate != null) 
                                    && (_ILocaleManagerEvents_SinkHelper.m_OnLCIDChangedDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_ILocaleManagerEvents_SinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as adding an LCID handler, but stores the delegate in the font slot of a new
        /// helper.
        /// </summary>
        public void add_OnFontChanged(_ILocaleManagerEvents_OnFontChangedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ILocaleManagerEvents_SinkHelper _ILocaleManagerEvents_SinkHelper = new _ILocaleManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(_ILocaleManagerEvents_SinkHelper, out cookie);
                _ILocaleManagerEvents_SinkHelper.m_dwCookie = cookie;
                _ILocaleManagerEvents_SinkHelper.m_OnFontChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(_ILocaleManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Mirror of the LCID removal, matching only helpers whose font delegate equals the
        /// handler.
        /// </summary>
        public void remove_OnFontChanged(_ILocaleManagerEvents_OnFontChangedEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ILocaleManagerEvents_SinkHelper _ILocaleManagerEvents_SinkHelper = ((_ILocaleManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((_ILocaleManagerEvents_SinkHelper.m_OnFontChangedDelegate != null) 
                                    && (_ILocaleManagerEvents_SinkHelper.m_OnFontChangedDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_ILocaleManagerEvents_SinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws if the container is not an IConnectionPointContainer; no connection
        /// point is fetched until the first handler is added.
        /// </summary>
        public _ILocaleManagerEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)));
        }
        
        /// <summary>
        /// Unregisters every remaining helper by cookie and then releases the connection point,
        /// leaving the provider in the same state as before the first add.
        /// </summary>
        ~_ILocaleManagerEvents_EventProvider() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ILocaleManagerEvents_SinkHelper _ILocaleManagerEvents_SinkHelper = ((_ILocaleManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(_ILocaleManagerEvents_SinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        /// <summary>
        /// Calls Finalize through reflection, so the finalizer body above runs now, then suppresses
        /// finalization so that body does not run a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Dual interface, so calls can bind through the vtable or through IDispatch using the listed
    /// DispIds.
    /// </summary>
    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), Guid("84D9388C-88B1-4EA1-8DBC-59004CA91746")]
    public interface ILocaleManager {
        
        [DispId(1)]
        int GetCurrentLCID();
        
        [DispId(2)]
        void SetCurrentLCID([In] int lLCID);
        
        [DispId(3)]
        int CheckLCID([In] int lLCID);
        
        /// <summary>
        /// The hInst parameters are declared long, so they are marshaled as 64-bit values.
        /// </summary>
        [DispId(4)]
        int GetLangFileCookie([In] long hInst, [In, MarshalAs(UnmanagedType.BStr)] string bsPrefix);
        
        /// <summary>
        /// The SAFEARRAY of VARIANTs is passed by ref, so the callee may hand back a different
        /// array in psa.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LocalizeString([In] int cookie, [In, MarshalAs(UnmanagedType.BStr)] string bsInStr, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] ref object[] psa);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LocalizeStringEx([In] int cookie, [In, MarshalAs(UnmanagedType.BStr)] string bsInStr, [In] int lID, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] ref object[] psa);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindLangFileName([In] long hInst, [In, MarshalAs(UnmanagedType.BStr)] string bsPrefix, [In, MarshalAs(UnmanagedType.BStr)] string bsExt);
        
        /// <summary>
        /// Both values come back through out parameters, the face name as a BSTR converted to a
        /// managed string.
        /// </summary>
        [DispId(10)]
        void GetCurrentFont(out short pbCharSet, [MarshalAs(UnmanagedType.BStr)] out string pbsFaceName);
        
        [DispId(11)]
        void SetCurrentFont([In] short iCharSet, [In, MarshalAs(UnmanagedType.BStr)] string bsFaceName);
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindResourceDLL([In] long hInst, [In, MarshalAs(UnmanagedType.BStr)] string bsPrefix);
        
        [DispId(13)]
        void AddSearchPath([In, MarshalAs(UnmanagedType.BStr)] string psPath);
    }
    
    /// <summary>
    /// Outgoing interface that the COM object calls on each advised sink; it is IDispatch-only, so
    /// calls arrive by DispId.
    /// </summary>
    [ComImport, Guid("1932C0E3-FD91-46FC-90DD-DBD53E1F886F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ILocaleManagerEvents {

        [DispId(1)]
        void OnLCIDChanged();

        [DispId(2)]
        void OnFontChanged();
    }

    /// <summary>
    /// Not visible to COM; these delegates are only invoked on the managed side by the sink helper.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ILocaleManagerEvents_OnFontChangedEventHandler();

    [ComVisible(false)]
    public delegate void _ILocaleManagerEvents_OnLCIDChangedEventHandler();
    
    /// <summary>
    /// The CLSID in Guid makes the class creatable with new, and ComSourceInterfaces names the
    /// event interface whose notifications are exposed as .NET events.
    /// </summary>
    [ComImport, Guid("1DC67E20-8D45-4436-9996-F78863146EBB"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("PILocaleManagerLib._ILocaleManagerEvents\0\0")]
    public class PILocaleManagerClass : ILocaleManager, PILocaleManager, _ILocaleManagerEvents_Event {
        
        /// <summary>
        /// Extern with no body: on a ComImport class the runtime routes each call to the matching
        /// method of the underlying COM object.
        /// </summary>
        [DispId(1)]
        public virtual extern int GetCurrentLCID();
        
        [DispId(2)]
        public virtual extern void SetCurrentLCID([In] int lLCID);
        
        [DispId(3)]
        public virtual extern int CheckLCID([In] int lLCID);
        
        [DispId(4)]
        public virtual extern int GetLangFileCookie([In] long hInst, [In, MarshalAs(UnmanagedType.BStr)] string bsPrefix);
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LocalizeString([In] int cookie, [In, MarshalAs(UnmanagedType.BStr)] string bsInStr, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] ref object[] psa);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LocalizeStringEx([In] int cookie, [In, MarshalAs(UnmanagedType.BStr)] string bsInStr, [In] int lID, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] ref object[] psa);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindLangFileName([In] long hInst, [In, MarshalAs(UnmanagedType.BStr)] string bsPrefix, [In, MarshalAs(UnmanagedType.BStr)] string bsExt);
        
        [DispId(10)]
        public virtual extern void GetCurrentFont(out short pbCharSet, [MarshalAs(UnmanagedType.BStr)] out string pbsFaceName);
        
        [DispId(11)]
        public virtual extern void SetCurrentFont([In] short iCharSet, [In, MarshalAs(UnmanagedType.BStr)] string bsFaceName);
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindResourceDLL([In] long hInst, [In, MarshalAs(UnmanagedType.BStr)] string bsPrefix);
        
        [DispId(13)]
        public virtual extern void AddSearchPath([In, MarshalAs(UnmanagedType.BStr)] string psPath);
    }
}
