#pragma warning disable 1591

namespace PROBEDATABASELib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Result codes of a CNC move; each member has an explicit number because that integer is what
    /// the COM side sends, so changing a number breaks the mapping. ERROR_UNSPECIFIED is the only
    /// negative value and is declared before QUEUE_COMPLETE, which does not affect numbering since
    /// every member is assigned.
    /// </summary>
    public enum CNCCOMPLETION
    {
        MOVE_COMPLETE = 0,
        MOVE_CANCELED = 1,
        ERROR_COLLISION_DETECTED = 2,
        ERROR_NO_TOUCH_DETECTED = 3,
        ERROR_TOUCH_DURING_BACKOFF = 4,
        ERROR_MOVE_OUTSIDE_BOUNDARY = 5,
        ERROR_PROBEHEAD_ERROR = 6,
        ERROR_ILLEGAL_TOUCH = 7,
        ERROR_UNSPECIFIED = -1,
        QUEUE_COMPLETE = 8,
    }
    /// <summary>
    /// ComImport class identified by its Guid: constructing it activates the COM object, and its
    /// extern members run in that object rather than in .NET.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [Guid("8D3B0D34-5988-11D4-97A8-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CalibrationAdminClass : ICalibrationAdmin, CalibrationAdmin
    {
        /// <summary>
        /// The argument is marshaled as a VARIANT, so any value can be passed and its type is
        /// checked only by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void SetCalibrationData([In, MarshalAs(UnmanagedType.Struct)] object data);
    }
    [Guid("8D3B0D35-5988-11D4-97A8-0010B50AA7D5")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CalibrationClass : ICalibration, Calibration
    {
        /// <summary>
        /// The parent window argument also travels as a VARIANT, so the caller chooses how to wrap
        /// the handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void Calibrate([In, MarshalAs(UnmanagedType.Struct)] object a_parent_hwnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void CalibrateFromNominals();
    }
    /// <summary>
    /// Only two modes exist, numbered 0 and 1 as the COM side expects.
    /// </summary>
    public enum CNCMode
    {
        MANUAL = 0,
        AUTOMATIC = 1,
    }
    /// <summary>
    /// NOT_CALIBRATABLE is -1, below NOT_CALIBRATED at 0, so a test such as state &gt; 0 excludes
    /// both.
    /// </summary>
    public enum CALIBRATIONSTATE
    {
        NOT_CALIBRATABLE = -1,
        NOT_CALIBRATED = 0,
        PSEUDO_CALIBRATED = 1,
        CALIBRATED = 2,
        BEING_CALIBRATED = 3,
    }
    /// <summary>
    /// The ComSourceInterfaces string names the COM event interface, ending in two null characters;
    /// with _ICarriageEvents_Event implemented, .NET event subscription on this class goes through
    /// that source interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("8D3B0D31-5988-11D4-97A8-0010B50AA7D5")]
    [ComSourceInterfaces("PROBEDATABASELib._ICarriageEvents\0\0")]
    public class CarriageClass : ICarriage, Carriage, _ICarriageEvents_Event, IProbeDatabaseItem, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent
    {
        /// <summary>
        /// Restricted member that writes into an XML DOM node supplied by the caller; the same call
        /// is reachable through IProbeDatabaseItem below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// Property setter and the getter below share one DispId, which is how a COM property
        /// put/get pair is expressed; the setter accepts a VARIANT while the getter returns the
        /// ProbeTool interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610874882)]
        public virtual extern void set_ActiveTool([In, MarshalAs(UnmanagedType.Struct)] object ProbeTool);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610874882)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProbeTool get_ActiveTool();
        /// <summary>
        /// Same put/get pairing as ActiveTool, with the value passed in as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610874885)]
        public virtual extern void set_ActiveTip([In, MarshalAs(UnmanagedType.Struct)] object probeTip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610874885)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern probeTip get_ActiveTip();
        /// <summary>
        /// Same put/get pairing, but the getter returns the IProbeSensor interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610874887)]
        public virtual extern void set_ActiveSensor([In, MarshalAs(UnmanagedType.Struct)] object ProbeSensor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610874887)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProbeSensor get_ActiveSensor();
        /// <summary>
        /// The point or vector is passed in and out as a VARIANT by reference, so the COM object
        /// can replace the value and the caller reads the result from the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874892)]
        public virtual extern void Compensate([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pointOrVector);
        /// <summary>
        /// Uses the same in/out VARIANT convention as Compensate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874893)]
        public virtual extern void Uncompensate([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pointOrVector);
        /// <summary>
        /// The string is marshaled as a BSTR and the tip comes back as the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874898)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern probeTip FindTip([In, MarshalAs(UnmanagedType.BStr)] string vCARD, [In] bool bStrict);
        /// <summary>
        /// Unlike FindTip, the sensor is returned through an out parameter instead of the return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874899)]
        public virtual extern void FindSensorByVCard([In, MarshalAs(UnmanagedType.BStr)] string a_vcard, [MarshalAs(UnmanagedType.Interface)] out IProbeSensor a_sensor);
        /// <summary>
        /// Start, Commit and Rollback each take the same ProbeTool; which calls must be paired is
        /// enforced only by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874908)]
        public virtual extern void StartProbeToolTransaction([In, MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874910)]
        public virtual extern void Commit([In, MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874911)]
        public virtual extern void Rollback([In, MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool);
        /// <summary>
        /// The XML is passed as a BSTR and the result comes back as the _ACTIVATE_SENSOR_RETVAL
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874928)]
        public virtual extern _ACTIVATE_SENSOR_RETVAL ChangeAssembly([In, MarshalAs(UnmanagedType.BStr)] string change_xml);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874929)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProbeTool FindToolByVCard([In, MarshalAs(UnmanagedType.BStr)] string vCARD);
        /// <summary>
        /// Start and End take the rack being worked on; the COM object governs the pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874930)]
        public virtual extern void StartRackTransaction([In, MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874931)]
        public virtual extern void EndRackTransaction([In, MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);
        /// <summary>
        /// The IProbeDatabaseItem members below are explicit implementations, reachable only
        /// through a reference typed as that interface.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.ID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string PROBEDATABASELib.IProbeDatabaseItem.UserName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        extern string PROBEDATABASELib.IProbeDatabaseItem.FullName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string PROBEDATABASELib.IProbeDatabaseItem.IdentityCard
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Hidden and restricted Guid property, readable and writable only through
        /// IProbeDatabaseItem.
        /// </summary>
        extern System.Guid PROBEDATABASELib.IProbeDatabaseItem._ID
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        extern int PROBEDATABASELib.IProbeDatabaseItem.ThreadID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Interface form of the public FillIdentityCard above, with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib.IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        extern PDBOBJECTTYPE PROBEDATABASELib.IProbeDatabaseItem.InterfaceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern Carriage PROBEDATABASELib.IProbeDatabaseItem.Carriage
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The parent is read through an out parameter rather than a return value; these three
        /// members come from the ATL parent/child connector interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }
    /// <summary>
    /// Collection COM class; implementing IEnumerable lets foreach walk it through GetEnumerator.
    /// </summary>
    [Guid("8D3B0D32-5988-11D4-97A8-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [ComSourceInterfaces("PROBEDATABASELib._ICollectionEvents\0\0")]
    public class CarriagesClass : ICarriages, Carriages, _ICollectionEvents_Event, _ICollection, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id, and the custom marshaler wraps the COM
        /// IEnumVARIANT as a .NET IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes the Carriage interface, while Delete accepts a VARIANT, so the two do not take
        /// the same argument type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] Carriage pCarriage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object pCarriage);
        /// <summary>
        /// The name comes back as a BSTR through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextUserName([MarshalAs(UnmanagedType.BStr)] out string retVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }
    /// <summary>
    /// Collection class for datum features; Add takes a DatumSphere and Delete a VARIANT.
    /// </summary>
    [Guid("8D3B0D49-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class DatumFeatureCollectionClass : IDatumFeatureCollection, DatumFeatureCollection, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] DatumSphere Rack);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object Sensor);
    }
    /// <summary>
    /// Object handed to IConnectionPoint.Advise; the COM source calls its methods, and each
    /// instance is given only one of the two delegates by the provider, so the other stays null.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IToolChangerEvents_SinkHelper : _IToolChangerEvents
    {
        public _IToolChangerEvents_StatusChangedEventHandler m_StatusChangedDelegate;
        public _IToolChangerEvents_CalibrationStatusChangedEventHandler m_CalibrationStatusChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise for this sink; Unadvise needs it to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the status when a delegate is set; a sink created for the other event has null
        /// here and drops the call.
        /// </summary>
        public void StatusChanged(TOOLCHANGERSTATUS status)
        {
            if (m_StatusChangedDelegate != null)
            {
                m_StatusChangedDelegate(status);
                return;
            }
        }

        /// <summary>
        /// Same null check as StatusChanged, so a sink created for StatusChanged ignores this
        /// event.
        /// </summary>
        public void CalibrationStatusChanged()
        {
            if (m_CalibrationStatusChangedDelegate != null)
            {
                m_CalibrationStatusChangedDelegate();
                return;
            }
        }

        /// <summary>
        /// Starts with no cookie and no delegates; the provider fills these in after Advise.
        /// </summary>
        internal _IToolChangerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_StatusChangedDelegate = null;
            m_CalibrationStatusChangedDelegate = null;
        }
    }
    
    internal sealed partial class _IToolChangerEvents_EventProvider : _IToolChangerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak reference to the event source, so the provider does not keep it alive; Init needs
        /// the target to still exist when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Every sink currently advised, of either event kind; null before Init and after the last
        /// sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not attached; set by Init and cleared when the last sink goes or the
        /// finalizer runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the tool changer event interface, whose IID is the
        /// Guid built from the byte array, and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            System.Guid tmp = new System.Guid(new byte[] { 35, 13, 59, 141, 136, 89, 212, 17, 151, 168, 0, 16, 181, 10, 167, 213 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out cp);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cp));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The lock on this serializes adds, removes and the finalizer over the shared list and
        /// connection point; the first add attaches lazily.
        /// </summary>
        public void add_StatusChanged(_IToolChangerEvents_StatusChangedEventHandler handler)
        {
            _IToolChangerEvents_SinkHelper tmp_sinkHelper;
            int tmp_cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new sink per handler, so adding the same handler twice makes two connections
                // that each need a remove.
                tmp_sinkHelper = new _IToolChangerEvents_SinkHelper();
                tmp_cookie = 0;
                // Advise runs before the delegate is stored, so an event arriving in between finds
                // a null delegate and is dropped.
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_cookie);
                tmp_sinkHelper.m_dwCookie = tmp_cookie;
                tmp_sinkHelper.m_StatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }

        /// <summary>
        /// Scans for the first sink whose StatusChanged delegate equals the handler and detaches
        /// only that one; with no match or no list nothing happens.
        /// </summary>
        public void remove_StatusChanged(_IToolChangerEvents_StatusChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmp_count = this.m_aEventSinkHelpers.Count;
                    int tmp_index = 0;
                    if ((0 < tmp_count))
                    {
                        do
                        {
                            _IToolChangerEvents_SinkHelper tmp_SinkHelper = ((_IToolChangerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            // Delegate Equals compares target and method, so a new delegate to the
                            // same method on the same object matches.
                            if (((!((tmp_SinkHelper.m_StatusChangedDelegate == null)) 
                                        && tmp_SinkHelper.m_StatusChangedDelegate.Equals(handler))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // tmp_count was taken before RemoveAt, so a value of 1 means the
                                // list is now empty: e.g. count 1, removal leaves 0, the
                                // connection point is released and the next add runs Init again.
                                if ((tmp_count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmp_index = (tmp_index + 1);
                        } 
                        while ((tmp_index < tmp_count));
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_StatusChanged, sharing the one list and connection point.
        /// </summary>
        public void add_CalibrationStatusChanged(_IToolChangerEvents_CalibrationStatusChangedEventHandler handler)
        {
            _IToolChangerEvents_SinkHelper tmp_sinkHelper;
            int tmp_cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                tmp_sinkHelper = new _IToolChangerEvents_SinkHelper();
                tmp_cookie = 0;
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_cookie);
                tmp_sinkHelper.m_dwCookie = tmp_cookie;
                tmp_sinkHelper.m_CalibrationStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }

        /// <summary>
        /// The count covers sinks of both kinds, so with one StatusChanged and one
        /// CalibrationStatusChanged sink it is 2 and removing one keeps the connection.
        /// </summary>
        public void remove_CalibrationStatusChanged(_IToolChangerEvents_CalibrationStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmp_count = this.m_aEventSinkHelpers.Count;
                    int tmp_index = 0;
                    if ((0 < tmp_count))
                    {
                        do
                        {
                            _IToolChangerEvents_SinkHelper tmp_SinkHelper = ((_IToolChangerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            if (((!((tmp_SinkHelper.m_CalibrationStatusChangedDelegate == null)) 
                                        && tmp_SinkHelper.m_CalibrationStatusChangedDelegate.Equals(handler))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if ((tmp_count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmp_index = (tmp_index + 1);
                        } 
                        while ((tmp_index < tmp_count));
                    }
                }
            }
        }

        /// <summary>
        /// The cast makes a container that is not an IConnectionPointContainer fail here with
        /// InvalidCastException rather than later in Init.
        /// </summary>
        public _IToolChangerEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
        }
        
        /// <summary>
        /// Unadvises every remaining sink with its cookie and releases the connection point; the
        /// null check makes a second run do nothing.
        /// </summary>
        ~_IToolChangerEvents_EventProvider()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    int tmp_count = this.m_aEventSinkHelpers.Count;
                    int tmp_index = 0;
                    if ((0 < tmp_count))
                    {
                        do
                        {
                            _IToolChangerEvents_SinkHelper tmp_SinkHelper = ((_IToolChangerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                            tmp_index = (tmp_index + 1);
                        } 
                        while ((tmp_index < tmp_count));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        /// <summary>
        /// Finalize is called through reflection, then suppressed so the garbage collector does not run it a
        /// second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // After the first call the connection point is null, so calling Dispose again runs the
            // finalizer body without effect.
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
