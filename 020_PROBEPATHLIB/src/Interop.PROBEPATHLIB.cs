#pragma warning disable CS1591

namespace PROBEPATHLIB
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>Event dispatcher.</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _IProbePathEvents_SinkHelper : _IProbePathEvents
    {
        
        /// <summary>
        /// Each sink is made by one add_ method, which sets exactly one of these delegate fields
        /// and leaves the rest null. The COM source calls every event method on every advised sink,
        /// but a sink only forwards the event whose field is set.
        /// </summary>
        public _IProbePathEvents_OnGlobalChangeEventHandler m_OnGlobalChangeDelegate;
        
        public _IProbePathEvents_OnAddItemEventHandler m_OnAddItemDelegate;
        
        public _IProbePathEvents_BeforeDeleteItemEventHandler m_BeforeDeleteItemDelegate;
        
        public _IProbePathEvents_OnItemChangeEventHandler m_OnItemChangeDelegate;
        
        /// <summary>
        /// Set only by add_OnLockStateChanged; the handler receives the flag after the marshaler
        /// has turned the COM VARIANT_BOOL into a bool.
        /// </summary>
        public _IProbePathEvents_OnLockStateChangedEventHandler m_OnLockStateChangedDelegate;
        
        public _IProbePathEvents_OnItemDeletedEventHandler m_OnItemDeletedDelegate;
        
        public _IProbePathEvents_OnItemPositionMeasuredEventHandler m_OnItemPositionMeasuredDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink, kept so the provider can pass
        /// it back to Unadvise on removal, in the finalizer, or through Dispose. Stays zero until
        /// Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        public void OnGlobalChange()
        {
            // The field is read once into a local, so the null check and the call see the same
            // delegate even if the field is reassigned between them. A null field makes the
            // callback a silent no-op.
            _IProbePathEvents_OnGlobalChangeEventHandler handler = this.m_OnGlobalChangeDelegate;
            if ((handler != null))
            {
                handler();
            }
        }
        
        /// <summary>
        /// The index and item supplied by the COM source are passed through unchanged.
        /// BeforeDeleteItem, OnItemChange and OnItemPositionMeasured use the same guarded
        /// forwarding with the same argument pair.
        /// </summary>
        public void OnAddItem(int a, IProbePathItem b)
        {
            _IProbePathEvents_OnAddItemEventHandler handler = this.m_OnAddItemDelegate;
            if ((handler != null))
            {
                handler(a, b);
            }
        }
        
        public void BeforeDeleteItem(int a, IProbePathItem b)
        {
            _IProbePathEvents_BeforeDeleteItemEventHandler handler = this.m_BeforeDeleteItemDelegate;
            if ((handler != null))
            {
                handler(a, b);
            }
        }
        
        public void OnItemChange(int a, IProbePathItem b)
        {
            _IProbePathEvents_OnItemChangeEventHandler handler = this.m_OnItemChangeDelegate;
            if ((handler != null))
            {
                handler(a, b);
            }
        }
        
        /// <summary>
        /// The attribute tells the marshaler that the incoming flag is a COM VARIANT_BOOL (true is
        /// -1, false is 0), so it arrives here as an ordinary bool.
        /// </summary>
        public void OnLockStateChanged([MarshalAsAttribute(UnmanagedType.VariantBool)] bool a)
        {
            _IProbePathEvents_OnLockStateChangedEventHandler handler = this.m_OnLockStateChangedDelegate;
            if ((handler != null))
            {
                handler(a);
            }
        }
        
        /// <summary>
        /// This callback carries no index or item, unlike BeforeDeleteItem, so its handler takes no
        /// arguments.
        /// </summary>
        public void OnItemDeleted()
        {
            _IProbePathEvents_OnItemDeletedEventHandler handler = this.m_OnItemDeletedDelegate;
            if ((handler != null))
            {
                handler();
            }
        }
        
        public void OnItemPositionMeasured(int a, IProbePathItem b)
        {
            _IProbePathEvents_OnItemPositionMeasuredEventHandler handler = this.m_OnItemPositionMeasuredDelegate;
            if ((handler != null))
            {
                handler(a, b);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, creates sinks. The
        /// explicit resets leave a new sink with no handler and no cookie until the provider fills
        /// them in.
        /// </summary>
        internal _IProbePathEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGlobalChangeDelegate = null;
            this.m_OnAddItemDelegate = null;
            this.m_BeforeDeleteItemDelegate = null;
            this.m_OnItemChangeDelegate = null;
            this.m_OnLockStateChangedDelegate = null;
            this.m_OnItemDeletedDelegate = null;
            this.m_OnItemPositionMeasuredDelegate = null;
        }
    }
    
    /// <summary>IEnumerable</summary>
    [ComImportAttribute()]
    [GuidAttribute("F6C7C8BA-9992-44A1-9376-A29CC33ABEB7")]
    [TypeLibTypeAttribute((short)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    public interface IMachineAxes : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard COM id for a new-enumerator member. The custom marshaler wraps
        /// the object's COM enumerator (IEnumVARIANT) as a .NET IEnumerator, which is what lets
        /// foreach walk the axes. FRestricted hides the member from late-bound scripting clients.
        /// </summary>
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType= "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// There is no managed body: the runtime forwards the call through the COM interface. The
        /// address travels as a BSTR, and the returned interface pointer comes back wrapped as a
        /// MachineAxis.
        /// </summary>
        [DispIdAttribute(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        MachineAxis get_AxisByAddress([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string axis_address);
    }
    
    /// <summary>
    /// Declaration order in a ComImport interface fixes the vtable slots. Reordering or inserting
    /// members here therefore breaks early-bound calls even if the DispIds stay correct.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("4EE14B5F-A4BD-4A18-8E71-053033333C02")]
    [TypeLibTypeAttribute((short)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    public interface IMachineOrientationData
    {
        
        /// <summary>
        /// The other orientation object is passed in as an interface pointer. What gets copied is
        /// decided by the native implementation.
        /// </summary>
        [DispIdAttribute(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Copy([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] MachineOrientationData machine_orientation);
        
        /// <summary>
        /// The native VARIANT_BOOL result is converted to a bool by the marshaler.
        /// </summary>
        [DispIdAttribute(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.VariantBool)]
        bool CompareMachineOrientation([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] MachineOrientationData machine_orientation);
        
        /// <summary>
        /// TransformTo and TransformFrom each take a transform from the geometry library as an
        /// input interface and return nothing.
        /// </summary>
        [DispIdAttribute(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransformTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        
        [DispIdAttribute(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransformFrom([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// The three Add methods differ only in which numbers accompany the address: value plus
        /// minimum and maximum here, value alone next, then minimum and maximum alone. Each returns
        /// an axis.
        /// </summary>
        [DispIdAttribute(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        MachineAxis AddMachineAxisValueAndConstraints([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Address, [InAttribute()] double value, [InAttribute()] double min_axis_value, [InAttribute()] double max_axis_value);
        
        [DispIdAttribute(0x6002000e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        MachineAxis AddMachineAxisAndValue([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Address, [InAttribute()] double value);
        
        [DispIdAttribute(0x6002000f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        MachineAxis AddMachineAxisAndConstraints([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Address, [InAttribute()] double min_axis_value, [InAttribute()] double max_axis_value);
        
        [DispIdAttribute(0x60020010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearAxisList();
    }

    internal sealed partial class _IProbePathEvents_EventProvider : _IProbePathEvents_Event, System.IDisposable
    {
        
        // Fields
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds every sink currently advised, in add order. It is null before the first add and
        /// after the last removal or teardown, which is why the remove_ methods check it for null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Also serves as the initialized flag: add_ methods call Init while it is null, and the
        /// last removal, the finalizer and Dispose release it and reset it to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Methods
        public _IProbePathEvents_EventProvider(object container)
        {
            // Held through a weak reference, so the provider does not keep the container alive.
            // The cast checks now that the object is a connection-point container; Init later
            // reads Target, which needs the container still alive.
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }
        
        // Init
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint CP;
            // Interface id of the outgoing event interface, which the container uses to find the
            // matching connection point.
            System.Guid IID__IProbePathEvents = new System.Guid(0x82f0cffd, 0xeeb5, 0x11d3, 0xa0, 0x52, 0, 0x60, 0xb0, 0x57, 0x49, 10);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID__IProbePathEvents, out CP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)CP;
            // A new list is created on each Init, so sinks from an earlier, torn-down connection
            // never mix with new ones.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // add_OnGlobalChange
        public void add_OnGlobalChange(_IProbePathEvents_OnGlobalChangeEventHandler handler)
        {
            _IProbePathEvents_SinkHelper sinkhelper;
            int cookie;
            try
            {
                // Locking on this serializes every add, remove and teardown, because each of them
                // reads or replaces the shared connection point and list.
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs on the first add after construction, and again on the first add after a
                    // full teardown.
                    this.Init();
                }
                // Every handler gets its own sink and its own Advise. Adding the same delegate
                // twice therefore yields two sinks, two cookies, and two calls per event.
                sinkhelper = new _IProbePathEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the sink is never recorded, and the finally block still
                // releases the lock.
                this.m_ConnectionPoint.Advise(sinkhelper, out cookie);
                // The cookie is stored before the sink joins the list, so any later removal or
                // teardown can unadvise it.
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_OnGlobalChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkhelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // remove_OnGlobalChange
        public void remove_OnGlobalChange(_IProbePathEvents_OnGlobalChangeEventHandler handler)
        {
            int len;
            int i;
            _IProbePathEvents_SinkHelper sinkhelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                // When nothing was ever added, or everything has been torn down, the list is null
                // and the call does nothing. A handler that matches no sink is also ignored.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is taken before any removal. Every RemoveAt is followed at once by
                    // a break, so shifted indexes are never read.
                    len = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        sinkhelper = ((_IProbePathEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method, so a delegate built from the
                        // same method on the same object matches. Only the first match is removed,
                        // and any duplicates stay advised.
                        if (((sinkhelper.m_OnGlobalChangeDelegate != null) 
                                    && sinkhelper.m_OnGlobalChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkhelper.m_dwCookie);
                            // len is the count before RemoveAt. With 3 sinks, removing one leaves
                            // 2 and the connection stays open. With 1 sink the list is now empty,
                            // so the connection point is released, both fields are cleared, and
                            // the next add calls Init again.
                            if ((len > 1))
                            {
                                break;
                            }
                            // Releasing the runtime wrapper drops this provider's reference to the
                            // native connection point. Nulling the field afterwards makes later
                            // adds reinitialize instead of using the released wrapper.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        
        // add_OnAddItem
        public void add_OnAddItem(_IProbePathEvents_OnAddItemEventHandler handler)
        {
            _IProbePathEvents_SinkHelper sinkhelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkhelper = new _IProbePathEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Same lock, lazy Init, Advise and record sequence as add_OnGlobalChange. Setting
                // only this field makes the new sink forward OnAddItem alone.
                sinkhelper.m_OnAddItemDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkhelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // remove_OnAddItem
        public void remove_OnAddItem(_IProbePathEvents_OnAddItemEventHandler handler)
        {
            int len;
            int i;
            _IProbePathEvents_SinkHelper sinkhelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    len = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        sinkhelper = ((_IProbePathEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only sinks made by add_OnAddItem can match, because every other sink
                        // leaves this field null. Release of the last sink follows the same count
                        // rule as remove_OnGlobalChange.
                        if (((sinkhelper.m_OnAddItemDelegate != null) 
                                    && sinkhelper.m_OnAddItemDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkhelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        
        // add_BeforeDeleteItem
        public void add_BeforeDeleteItem(_IProbePathEvents_BeforeDeleteItemEventHandler handler)
        {
            _IProbePathEvents_SinkHelper sinkhelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkhelper = new _IProbePathEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Only this field is set, so this sink forwards BeforeDeleteItem alone; the
                // surrounding steps are the shared add sequence.
                sinkhelper.m_BeforeDeleteItemDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkhelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // remove_BeforeDeleteItem
        public void remove_BeforeDeleteItem(_IProbePathEvents_BeforeDeleteItemEventHandler handler)
        {
            int len;
            int i;
            _IProbePathEvents_SinkHelper sinkhelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    len = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        sinkhelper = ((_IProbePathEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Searches for the first sink whose BeforeDeleteItem delegate equals the
                        // handler. Sinks for other events can never match, yet they still count
                        // toward len, which keeps the connection open while any of them remains.
                        if (((sinkhelper.m_BeforeDeleteItemDelegate != null) 
                                    && sinkhelper.m_BeforeDeleteItemDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkhelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        
        // add_OnItemChange
        public void add_OnItemChange(_IProbePathEvents_OnItemChangeEventHandler handler)
        {
            _IProbePathEvents_SinkHelper sinkhelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkhelper = new _IProbePathEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Setting only the item-change field makes this sink forward OnItemChange alone,
                // after the shared lazy Init and Advise steps.
                sinkhelper.m_OnItemChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkhelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // remove_OnItemChange
        public void remove_OnItemChange(_IProbePathEvents_OnItemChangeEventHandler handler)
        {
            int len;
            int i;
            _IProbePathEvents_SinkHelper sinkhelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    len = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        sinkhelper = ((_IProbePathEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Matches on the item-change delegate only. Removing the one remaining
                        // sink of any kind releases the connection point here as well.
                        if (((sinkhelper.m_OnItemChangeDelegate != null) 
                                    && sinkhelper.m_OnItemChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkhelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        
        // add_OnLockStateChanged
        public void add_OnLockStateChanged(_IProbePathEvents_OnLockStateChangedEventHandler handler)
        {
            _IProbePathEvents_SinkHelper sinkhelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkhelper = new _IProbePathEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Only the lock-state delegate is set, so this sink forwards OnLockStateChanged
                // alone and ignores the other callbacks it receives.
                sinkhelper.m_OnLockStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkhelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // remove_OnLockStateChanged
        public void remove_OnLockStateChanged(_IProbePathEvents_OnLockStateChangedEventHandler handler)
        {
            int len;
            int i;
            _IProbePathEvents_SinkHelper sinkhelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    len = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        sinkhelper = ((_IProbePathEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Removal works the same way as for the other events: first equal delegate
                        // only, unadvise by its stored cookie, and full release once the count
                        // before removal was 1.
                        if (((sinkhelper.m_OnLockStateChangedDelegate != null) 
                                    && sinkhelper.m_OnLockStateChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkhelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        
        // add_OnItemDeleted
        public void add_OnItemDeleted(_IProbePathEvents_OnItemDeletedEventHandler handler)
        {
            _IProbePathEvents_SinkHelper sinkhelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkhelper = new _IProbePathEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Only the item-deleted field is set, so this sink forwards the argument-less
                // OnItemDeleted alone.
                sinkhelper.m_OnItemDeletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkhelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // remove_OnItemDeleted
        public void remove_OnItemDeleted(_IProbePathEvents_OnItemDeletedEventHandler handler)
        {
            int len;
            int i;
            _IProbePathEvents_SinkHelper sinkhelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    len = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        sinkhelper = ((_IProbePathEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Compared by delegate equality against sinks made by add_OnItemDeleted;
                        // if no sink matches, nothing is unadvised.
                        if (((sinkhelper.m_OnItemDeletedDelegate != null) 
                                    && sinkhelper.m_OnItemDeletedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkhelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        
        // add_OnItemPositionMeasured
        public void add_OnItemPositionMeasured(_IProbePathEvents_OnItemPositionMeasuredEventHandler handler)
        {
            _IProbePathEvents_SinkHelper sinkhelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkhelper = new _IProbePathEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Only the position-measured field is set, so this sink forwards
                // OnItemPositionMeasured alone with its index and item.
                sinkhelper.m_OnItemPositionMeasuredDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkhelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // remove_OnItemPositionMeasured
        public void remove_OnItemPositionMeasured(_IProbePathEvents_OnItemPositionMeasuredEventHandler handler)
        {
            int len;
            int i;
            _IProbePathEvents_SinkHelper sinkhelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    len = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        sinkhelper = ((_IProbePathEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // This is the last of the seven remove_ methods, which share one flow and
                        // differ only in which delegate field they compare.
                        if (((sinkhelper.m_OnItemPositionMeasuredDelegate != null) 
                                    && sinkhelper.m_OnItemPositionMeasuredDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkhelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Runs at collection, or earlier through Dispose. It unadvises each remaining cookie and
        /// then releases the connection point. When the connection point is already null, nothing
        /// was connected or everything was already torn down, so it only takes and releases the
        /// lock.
        /// </summary>
        ~_IProbePathEvents_EventProvider()
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint != null))
                {
                    // A non-null connection point implies a non-null list, because Init sets both
                    // fields and every teardown clears both.
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1))
                    {
                        _IProbePathEvents_SinkHelper sinkhelper = ((_IProbePathEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Nothing is removed during this loop, unlike in the remove_ methods, so
                        // all len entries are read in order. The list is dropped afterwards
                        // instead.
                        this.m_ConnectionPoint.Unadvise(sinkhelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Dispose
        public void Dispose()
        {
            // Looking up Object.Finalize and calling Invoke on this dispatches virtually, so the
            // destructor body above runs on demand under the same lock.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Because teardown is already done, the runtime skips the finalizer at collection. A
            // second Dispose runs the body again, finds the connection point null, and does
            // nothing more.
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore CS1591
