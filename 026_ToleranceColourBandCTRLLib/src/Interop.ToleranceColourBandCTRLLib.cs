/*
 * Declares managed bindings for a COM colour-band control and routes its outgoing OnRequestColour
 * event to .NET delegates. Calls on ToleranceColourBandClass go straight to the COM object through
 * the declared interface and its dispatch IDs. For events, the event provider finds a connection
 * point on a container it holds weakly, and each added handler gets its own sink helper that is
 * advised on that point. The control then calls the sink, which forwards arID and clr to the
 * stored delegate. The sink list and connection point are state shared by all handlers, guarded by
 * locking on the provider, and the last removal or finalization unadvises and releases the
 * connection point.
 */
namespace ToleranceColourBandCTRLLib {

    /// <summary>
    /// One sink object exists per added handler; it is the object passed to Advise, so it
    /// implements the events interface and keeps both the handler and the cookie needed later for
    /// Unadvise.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IToleranceColourBandEvents_SinkHelper : ToleranceColourBandCTRLLib._IToleranceColourBandEvents {
        /// <summary>
        /// Set by the provider's add accessor only after Advise succeeds; the remove accessor
        /// matches handlers against this field with Equals.
        /// </summary>
        public ToleranceColourBandCTRLLib._IToleranceColourBandEvents_OnRequestColourEventHandler m_OnRequestColourDelegate;
        /// <summary>
        /// Cookie returned by Advise, zero until then; the provider passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Invoked by the control through the connection point; with no delegate set the call
        /// returns without effect.
        /// </summary>
        public void OnRequestColour(int arID, uint clr) {
            if ( !(this.m_OnRequestColourDelegate == null) ) {
                this.m_OnRequestColourDelegate(arID, clr);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, can create sinks.
        /// </summary>
        internal _IToleranceColourBandEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnRequestColourDelegate = null;
        }
    }

    internal sealed partial class _IToleranceColourBandEvents_EventProvider : ToleranceColourBandCTRLLib._IToleranceColourBandEvents_Event, System.IDisposable {
        /// <summary>
        /// Held weakly so the provider does not keep the container alive; Init reads Target each
        /// time it runs, so it needs the container still reachable then.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised; set to null after the last removal or after finalization, and
        /// Init creates a fresh list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after teardown; the add accessor tests it to decide
        /// whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the identifier built from these bytes through the
        /// container's FindConnectionPoint and starts an empty sink list; the add accessor calls it
        /// lazily on first subscription and again after any teardown.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid guid = new System.Guid(new byte[] {28, 19, 111, 147, 67, 205, 120, 75, 136, 166, 124, 33, 162, 105, 195, 177});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add creates and advises a separate sink, so adding the same delegate twice gives
        /// two sinks and two callbacks per event.
        /// </summary>
        public event ToleranceColourBandCTRLLib._IToleranceColourBandEvents_OnRequestColourEventHandler OnRequestColour {
            add {
                bool lockTaken = false;
                try {
                    // lockTaken becomes true only once the monitor is acquired, so the finally
                    // block exits only a lock actually held.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ( !(this.m_ConnectionPoint != null) ) {
                        this.Init();
                    }
                    ToleranceColourBandCTRLLib._IToleranceColourBandEvents_SinkHelper sinkHelp = new ToleranceColourBandCTRLLib._IToleranceColourBandEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the sink is stored, so if it throws, nothing is added to
                    // the list.
                    this.m_ConnectionPoint.Advise(sinkHelp, out cookie);
                    sinkHelp.m_dwCookie = cookie;
                    sinkHelp.m_OnRequestColourDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelp);
                } 
                finally {
                    if (lockTaken) System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // A null list means nothing is subscribed, so removal does nothing.
                    if ( !(this.m_aEventSinkHelpers == null) ) {
                        int n = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < n) {
                            do {
                                ToleranceColourBandCTRLLib._IToleranceColourBandEvents_SinkHelper sinkHelp = (ToleranceColourBandCTRLLib._IToleranceColourBandEvents_SinkHelper)(this.m_aEventSinkHelpers[i]);
                                // Only the first sink whose delegate equals value is removed;
                                // removing a handler that was never added leaves everything
                                // unchanged.
                                if ( !(sinkHelp.m_OnRequestColourDelegate == null) && sinkHelp.m_OnRequestColourDelegate.Equals(value) ) {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(sinkHelp.m_dwCookie);
                                    // n is the count before removal. Example: with 3 sinks n is 3,
                                    // so the loop breaks and 2 remain advised on the same point;
                                    // with 1 sink n is 1 and the code goes on to release.
                                    if (1 < n) break;
                                    // The last sink is gone, so the connection point is released
                                    // and both fields are nulled, making the next add run Init
                                    // again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                i = i + 1;
                            } while (i < n);
                        }
                    }
                } 
                finally {
                    if (lockTaken) System.Threading.Monitor.Exit(this);
                }
            }
        }

        public _IToleranceColourBandEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Unadvises every remaining sink by its cookie, then releases the connection point; all of
        /// it is skipped when the connection point is already null, as after the last removal.
        /// </summary>
        ~_IToleranceColourBandEvents_EventProvider() {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ( !(this.m_ConnectionPoint == null) ) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < n) {
                        do {
                            ToleranceColourBandCTRLLib._IToleranceColourBandEvents_SinkHelper sinkHelp = (ToleranceColourBandCTRLLib._IToleranceColourBandEvents_SinkHelper)(this.m_aEventSinkHelpers[i]);
                            this.m_ConnectionPoint.Unadvise(sinkHelp.m_dwCookie);
                            i = i + 1;
                        } while (i < n);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the finalizer body directly through reflection, then suppresses finalization so the
        /// garbage collector does not repeat the teardown.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A dual interface, so members can be reached through the vtable or by the dispatch IDs shown.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("48918CA0-74DA-45FF-A101-D3FF0C8CBDBF")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IToleranceColourBand {
        /// <summary>
        /// keyC and keyP are by-reference parameters marked In, so data is marshalled only into the
        /// control; keyC carries an OLE_COLOR value as a uint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        void put_Variables([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] [System.Runtime.InteropServices.In()] ref uint keyC, [System.Runtime.InteropServices.In()] ref int keyP, [System.Runtime.InteropServices.In()] int useG, [System.Runtime.InteropServices.In()] int keyN);
        [System.Runtime.InteropServices.DispId(100)]
        int get_NumberColours();
        [System.Runtime.InteropServices.DispId(103)]
        int get_NumberOfKeyColours();
        /// <summary>
        /// The getter and setter share DispId 104, forming one property indexed by arID; retVal is
        /// the value being set.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(104)]
        void set_SingleKeyPosition([System.Runtime.InteropServices.In()] int arID, [System.Runtime.InteropServices.In()] int retVal);
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(104)]
        int get_SingleKeyPosition([System.Runtime.InteropServices.In()] int arID);
        /// <summary>
        /// Takes a position cx, cy and returns both results through out parameters instead of a
        /// return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        void get_ToolTipID([System.Runtime.InteropServices.In()] int cx, [System.Runtime.InteropServices.In()] int cy, out int value, out int isKey);
    }

    /// <summary>
    /// A creatable class whose members are all extern with InternalCall, so the runtime routes each
    /// call to the underlying COM object. The ComSourceInterfaces string names the events interface
    /// as the source of this class's events, ending with the terminating nulls.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("EE6576D2-9B76-46BC-8B12-552E1C09EFE2")]
    [System.Runtime.InteropServices.ComSourceInterfaces("ToleranceColourBandCTRLLib._IToleranceColourBandEvents\0\0")]
    public class ToleranceColourBandClass : ToleranceColourBandCTRLLib.IToleranceColourBand, ToleranceColourBandCTRLLib.ToleranceColourBand, ToleranceColourBandCTRLLib._IToleranceColourBandEvents_Event {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(105)]
        public virtual extern void put_Variables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] ref uint keyC, [System.Runtime.InteropServices.In()] ref int keyP, [System.Runtime.InteropServices.In()] int useG, [System.Runtime.InteropServices.In()] int keyN);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100)]
        public virtual extern int get_NumberColours();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(103)]
        public virtual extern int get_NumberOfKeyColours();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(104)]
        public virtual extern void set_SingleKeyPosition([System.Runtime.InteropServices.In()] int arID, [System.Runtime.InteropServices.In()] int retVal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(104)]
        public virtual extern int get_SingleKeyPosition([System.Runtime.InteropServices.In()] int arID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(106)]
        public virtual extern void get_ToolTipID([System.Runtime.InteropServices.In()] int cx, [System.Runtime.InteropServices.In()] int cy, out int value, out int isKey);
    }

    /// <summary>
    /// A dispatch-only interface that the control calls on every advised sink; DispId 1 identifies
    /// OnRequestColour in those calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("936F131C-CD43-4B78-88A6-7C21A269C3B1")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IToleranceColourBandEvents {
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.DispId(1)]
        void OnRequestColour(int arID, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clr);
    }

    /// <summary>
    /// Its parameters match the event method, so the sink forwards arID and clr unchanged; it is
    /// hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToleranceColourBandEvents_OnRequestColourEventHandler(int arID, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clr);
}
