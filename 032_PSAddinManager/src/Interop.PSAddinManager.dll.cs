/*
 * Declares managed COM interop types for an add-in manager. The runtime forwards the extern
 * members of these interfaces and coclasses to COM objects. An event provider turns the
 * OnResetUserInterface connection-point event into a .NET delegate callback. Adding a handler
 * finds the connection point on first use, advises a new sink helper and records it with its
 * cookie. Removing a handler unadvises the first matching sink, and removing the only remaining
 * one releases the connection point. Member order and DispIds must match the COM type library,
 * because calls are bound by vtable slot or dispatch ID.
 */
namespace PSAddinManager
{
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// COM sink object that the connection point calls back; each instance forwards the event to
    /// exactly one delegate, so one helper is created per subscribed handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAddInManagerEvents_SinkHelper : PSAddinManager._IAddInManagerEvents
    {
        /// <summary>
        /// Handler to invoke; the provider sets it after Advise and compares it with Equals to find
        /// which sink to remove.
        /// </summary>
        public PSAddinManager._IAddInManagerEvents_OnResetUserInterfaceEventHandler m_OnResetUserInterfaceDelegate;
        /// <summary>
        /// Cookie returned by Advise, kept so the provider can pass it to Unadvise on removal or
        /// disposal.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM event source through the dispatch interface; it only forwards the
        /// call, so exceptions from the handler propagate back into the COM call.
        /// </summary>
        public void OnResetUserInterface()
        {
            // A callback that arrives after Advise but before the delegate is assigned finds null
            // here and is silently ignored.
            if ((this.m_OnResetUserInterfaceDelegate != null))
            {
                this.m_OnResetUserInterfaceDelegate();
                return;
            }
        }

        /// <summary>
        /// Starts with cookie 0 and no delegate; the provider fills both in under its lock.
        /// </summary>
        internal _IAddInManagerEvents_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
            this.m_OnResetUserInterfaceDelegate = null;
            return;
        }
    }

    /// <summary>
    /// Bridges .NET event add and remove calls to COM Advise and Unadvise on the source object's
    /// connection point. All mutable state is guarded by locking on the provider instance itself.
    /// </summary>
    internal sealed class _IAddInManagerEvents_EventProvider : _IAddInManagerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the COM source object alive; it is read only
        /// in Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One entry per advised sink. It is null until the first add, and becomes null again when
        /// the last sink is removed or on Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Add uses that to trigger Init, and Dispose uses it to skip
        /// cleanup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the outgoing event interface and starts an empty sink
        /// list. If the weakly held container has already been collected, Target is null and the
        /// call throws NullReferenceException.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID for the event source, given as raw bytes in System.Guid byte-array
            // order.
            System.Guid uuid = new System.Guid(new byte[] { 0x96, 0x4F, 0xA, 0x1, 0xF6, 0xB6, 0xD4, 0x11, 0x97, 0xC9, 0x0, 0x10, 0xB5, 0xA, 0xA7, 0xD5 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref uuid, out connectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(connectionPoint));
            // A fresh list is created on each (re)initialisation, so sinks from a connection that
            // was torn down earlier are never reused.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Each call advises a new sink, even for a handler already added, so adding the same
        /// handler twice yields two callbacks per event and needs two removals.
        /// </summary>
        public void add_OnResetUserInterface(PSAddinManager._IAddInManagerEvents_OnResetUserInterfaceEventHandler handler)
        {
            PSAddinManager._IAddInManagerEvents_SinkHelper sinkHelper;
            int cookie;
            bool acquiredLock = false;
            try
            {
                // Locking on the provider serialises add, remove and Dispose; acquiredLock ensures
                // the finally block exits only a lock actually taken.
                System.Threading.Monitor.Enter(this, ref acquiredLock);
                // Lazy connection: the first add, or the first add after everything was removed,
                // performs the lookup.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                sinkHelper = new PSAddinManager._IAddInManagerEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the helper is never added to the list, so no cookie is left
                // without a matching entry.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Assigned after Advise; see the null check in the sink's forwarding method.
                sinkHelper.m_OnResetUserInterfaceDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (acquiredLock)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Removes at most one sink per call, the first whose delegate equals the handler. A
        /// handler that was never added leaves everything unchanged.
        /// </summary>
        public void remove_OnResetUserInterface(PSAddinManager._IAddInManagerEvents_OnResetUserInterfaceEventHandler handler)
        {
            int helperCount;
            int index;
            PSAddinManager._IAddInManagerEvents_SinkHelper sinkHelper;
            bool acquiredLock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref acquiredLock);
                // Null list means nothing is connected, so removal is a no-op.
                if (!((this.m_aEventSinkHelpers == null)))
                {
                    helperCount = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    // helperCount is read before any removal and is never updated inside the loop;
                    // the loop breaks immediately after a removal, so the stale count is never
                    // used for indexing.
                    if ((0 < helperCount))
                    {
                        do
                        {
                            sinkHelper = ((PSAddinManager._IAddInManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate Equals compares target and method, so a new delegate
                            // wrapping the same method on the same object still matches.
                            if ((!((sinkHelper.m_OnResetUserInterfaceDelegate == null)) && System.Convert.ToBoolean((sinkHelper.m_OnResetUserInterfaceDelegate.Equals(handler) ? 1 : 0))))
                            {
                                // The helper is taken out of the list before Unadvise; if Unadvise
                                // throws, the list no longer holds that sink.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // More than one helper existed, so others remain and the
                                // connection point stays. For example, with 3 helpers, one removal
                                // leaves 2 advised.
                                if ((helperCount > 1))
                                {
                                    break;
                                }

                                // This was the only helper (helperCount 1), so the connection
                                // point is released. Nulling both fields makes the next add run
                                // Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }

                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally
            {
                if (acquiredLock)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Casting here makes a container without IConnectionPointContainer fail with
        /// InvalidCastException at construction, not at first subscription.
        /// </summary>
        public _IAddInManagerEvents_EventProvider(object container) : base()
        {
            // trackResurrection false: the reference stops tracking the container once it becomes
            // eligible for finalization.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
            return;
        }

        /// <summary>
        /// Unadvises every sink still listed, releases the connection point and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            bool acquiredLock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref acquiredLock);
                // Skipped when never connected or already torn down, so repeated Dispose calls
                // only repeat SuppressFinalize.
                if ((this.m_ConnectionPoint != null))
                {
                    // The list is non-null whenever the connection point is, because Init and both
                    // teardown paths set the two fields together.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        PSAddinManager._IAddInManagerEvents_SinkHelper sinkHelper = ((PSAddinManager._IAddInManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (acquiredLock)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Called outside the lock and even when there was nothing to release.
            System.GC.SuppressFinalize(this);
            return;
        }
    }

    /// <summary>
    /// Creatable COM class; the runtime dispatches its extern Delete to the underlying COM object.
    /// </summary>
    [ComImport, Guid("010A4F94-B6F6-11D4-97C9-0010B50AA7D5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ActiveObjectClass : PSAddinManager.IActiveObject, PSAddinManager.ActiveObject
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
    }

    /// <summary>
    /// ComSourceInterfaces names the dispatch interface this class raises events through;
    /// subscriptions reach the COM source through the event provider above.
    /// </summary>
    [ComImport, Guid("010A4F97-B6F6-11D4-97C9-0010B50AA7D5"), ComSourceInterfaces(typeof(PSAddinManager._IAddInManagerEvents)), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class AddInManagerClass : PSAddinManager.IAddInManager, PSAddinManager.AddInManager, PSAddinManager._IAddInManagerEvents_Event
    {
        /// <summary>
        /// Signature and parameter order must match the COM method, since the runtime marshals each
        /// string as a BSTR and each int by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddCommand([In(), MarshalAs(UnmanagedType.BStr)] string command_string, [In(), MarshalAs(UnmanagedType.BStr)] string method_name, [In()] int bitmap_offset, [In()] int cookie);

        /// <summary>
        /// BitmapResource is marshalled as a VARIANT and CmdDispatch as an IDispatch pointer;
        /// hInstance is passed as a 64-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAddInInfo([In()] System.Int64 hInstance, [In(), MarshalAs(UnmanagedType.IDispatch)] object CmdDispatch, [In(), MarshalAs(UnmanagedType.Struct)] object BitmapResource, [In()] int cookie);
    }

    /// <summary>
    /// Dual interface: members may be called through the vtable, so their declaration order must
    /// stay as in the type library.
    /// </summary>
    [ComImport, Guid("010A4F93-B6F6-11D4-97C9-0010B50AA7D5"), TypeLibType(((TypeLibTypeFlags)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    public interface IActiveObject
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
    }

    /// <summary>
    /// Dual collection of add-in entries; it also implements IEnumerable so it can be used with
    /// foreach.
    /// </summary>
    [ComImport, Guid("010A4F9D-B6F6-11D4-97C9-0010B50AA7D5"), TypeLibType(((TypeLibTypeFlags)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    public interface IAddInCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator member; the custom marshaler wraps the COM
        /// IEnumVARIANT as a .NET IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((TypeLibFuncFlags)(TypeLibFuncFlags.FRestricted)))]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member; the index is sent as a VARIANT, so values of
        /// different types can be passed.
        /// </summary>
        [DispId(0)]
        PSAddinManager.IAddInInfo this[[In(), MarshalAs(UnmanagedType.Struct)] object lIndex]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(3)]
        System.Object Application
        {
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [DispId(4)]
        int Count
        {
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returns the info object for the newly added entry.
        /// </summary>
        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PSAddinManager.IAddInInfo Add([In(), MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// Takes a VARIANT, so the COM side decides how to interpret the value it receives.
        /// </summary>
        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In(), MarshalAs(UnmanagedType.Struct)] object addin_or_progID_or_index);
    }

    /// <summary>
    /// Describes one add-in entry; AutoLoad and Loaded are the only writable properties.
    /// </summary>
    [ComImport, Guid("010A4F9B-B6F6-11D4-97C9-0010B50AA7D5"), TypeLibType(((TypeLibTypeFlags)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    public interface IAddInInfo
    {
        [DispId(1)]
        string Filename
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(2)]
        string ProgID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(3)]
        bool AutoLoad
        {
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        [DispId(4)]
        int Index
        {
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(5)]
        System.Object Object
        {
            [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        /// <summary>
        /// Returned as the PSAI_AddInType enum, so the COM side's integer must be one of that
        /// enum's values to print meaningfully.
        /// </summary>
        [DispId(7)]
        PSAddinManager.PSAI_AddInType AddInType
        {
            [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(8)]
        bool Loaded
        {
            [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// IUnknown-only interface: calls bind purely by vtable slot, so reordering, adding or removing
    /// members would call the wrong COM method.
    /// </summary>
    [ComImport, Guid("010A4F95-B6F6-11D4-97C9-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAddInManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddCommand([In(), MarshalAs(UnmanagedType.BStr)] string command_string, [In(), MarshalAs(UnmanagedType.BStr)] string method_name, [In()] int bitmap_offset, [In()] int cookie);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAddInInfo([In()] System.Int64 hInstance, [In(), MarshalAs(UnmanagedType.IDispatch)] object CmdDispatch, [In(), MarshalAs(UnmanagedType.Struct)] object BitmapResource, [In()] int cookie);
    }

    [ComImport, Guid("010A4F91-B6F6-11D4-97C9-0010B50AA7D5"), TypeLibType(((TypeLibTypeFlags)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    public interface IObjectPool
    {
        /// <summary>
        /// Takes the object as an IDispatch pointer and returns the COM object the pool hands back.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PSAddinManager.ActiveObject Add([In(), MarshalAs(UnmanagedType.BStr)] string ClassType, [In(), MarshalAs(UnmanagedType.IDispatch)] object obj);
    }

    /// <summary>
    /// Dual scripting interface; its DispIds are fixed values that must match the type library.
    /// </summary>
    [ComImport, Guid("010A4F9C-B6F6-11D4-97C9-0010B50AA7D5"), TypeLibType(((TypeLibTypeFlags)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    public interface IPWIScript
    {
        [DispId(1610743808)]
        string ScriptFileName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// prefix is optional; when omitted, the runtime passes a VARIANT marking a missing
        /// argument.
        /// </summary>
        [DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        System.Object CreateObject([In(), MarshalAs(UnmanagedType.BStr)] string strProgID, [Optional(), In(), MarshalAs(UnmanagedType.Struct)] object prefix);
        [DispId(1610743810), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConnectObject([In(), MarshalAs(UnmanagedType.IDispatch)] object pObj, [In(), MarshalAs(UnmanagedType.BStr)] string prefix);
        [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisconnectObject([In(), MarshalAs(UnmanagedType.IDispatch)] object pObj);
        [DispId(1610743812)]
        System.Object srcElement
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MessageBox([In(), MarshalAs(UnmanagedType.BStr)] string message, [In()] int flag);
        [DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Sleep([In()] int milli_seconds);
    }

    /// <summary>
    /// IUnknown-based callback interface; slot order of the three methods is part of the contract
    /// with the COM side.
    /// </summary>
    [ComImport, Guid("010A4F98-B6F6-11D4-97C9-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPowerSolutionAddIn
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool OnConnect([In(), MarshalAs(UnmanagedType.Interface)] PSAddinManager.AddInManager pAddInManager, [In()] bool bFirstTime, [In()] int cookie);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDisconnect([In()] bool bLastTime);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnResetUserInterface();
    }

    /// <summary>
    /// Creatable COM class for IObjectPool; Add is forwarded by the runtime to the COM object.
    /// </summary>
    [ComImport, Guid("010A4F92-B6F6-11D4-97C9-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ObjectPoolClass : PSAddinManager.IObjectPool, PSAddinManager.ObjectPool
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PSAddinManager.ActiveObject Add([In(), MarshalAs(UnmanagedType.BStr)] string ClassType, [In(), MarshalAs(UnmanagedType.IDispatch)] object obj);
    }

    /// <summary>
    /// Values are explicit because they cross the COM boundary as integers.
    /// </summary>
    public enum PSAI_AddInAutoLoadOption
    {

        psaiAUTOLOAD = 0,

        psaiNOTLOAD = 1,
    }

    /// <summary>
    /// Numeric values must match the COM enumeration exactly.
    /// </summary>
    public enum PSAI_AddInType
    {

        psaiDLL = 0,

        psaiSCRIPT = 1,

        psaiDOTNET = 2,
    }

    /// <summary>
    /// Pure dispatch event interface; the source invokes OnResetUserInterface by DispId 1, which
    /// the sink helper implements.
    /// </summary>
    [ComImport, Guid("010A4F96-B6F6-11D4-97C9-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAddInManagerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnResetUserInterface();
    }

    /// <summary>
    /// Not exposed to COM; it matches the parameterless event method so the sink can forward
    /// directly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAddInManagerEvents_OnResetUserInterfaceEventHandler();
}
