/*
 * Declares the managed, early-bound view of a COM dual interface identified by the GUID below, so
 * .NET code can drive a CMM protocol object that lives in unmanaged code. The interface is marked
 * ComImport and every member is an InternalCall with no body: the runtime sends each call to the
 * COM object's vtable slot matching its declaration position, while the DispId values serve
 * callers that go through IDispatch. No managed state is kept here, so every read and write goes
 * straight to the COM object. Slot order must match the type library, so adding, removing or
 * reordering members, including property accessors, shifts every later slot and misroutes calls.
 * The ErrorMap property appears as three SpecialName methods sharing one DispId, because it has a
 * put-by-reference, a put-by-value and a get, which a C# property cannot express.
 */
namespace DEVICEREPOSITIONLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using CMMProtocolLib;
    
    
    /// <summary>
    /// ImplementationType: DEVICEREPOSITIONLib.ICMMProtocol
    /// </summary>
    [Guid("573363C6-ABE2-11D4-97C4-0010B50AA7D5")]
    [TypeLibType(((short)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    [ComImport()]
    public interface ICMMProtocol
    {
        /// <summary>
        /// Member: CMMType
        /// </summary>
        [DispId(1610743808)]
        _CMMTYPE CMMType
        {
            // The enum comes back as its underlying integer with no range check, so a value the
            // COM side adds later arrives as an undefined _CMMTYPE member instead of raising an
            // error. No PreserveSig is applied, so a failing HRESULT from this or any other member
            // here is thrown as a .NET exception.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }
        
        /// <summary>
        /// Member: CNCProtocolRunningAsManual
        /// </summary>
        [DispId(1610743809)]
        bool CNCProtocolRunningAsManual
        {
            // The bool return is marshalled as a COM VARIANT_BOOL for this interface, so zero maps
            // to false and any nonzero value maps to true.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            get;
        }
        
        /// <summary>
        /// Member: Configurator
        /// PropType: ICMMProtocolConfigurator
        /// </summary>
        [DispId(1610743810)]
        ICMMProtocolConfigurator Configurator
        {
            // The returned interface pointer is wrapped in a runtime callable wrapper, and a null
            // pointer from the COM side becomes a null reference, so callers should check before
            // use.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Member: Connected
        /// </summary>
        [DispId(1610743811)]
        bool Connected
        {
            // The getter and setter share one DispId, and IDispatch callers tell them apart only
            // by the property-get or property-put invoke flag. Early-bound callers instead use two
            // separate vtable slots, getter first.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            get;
            // The setter is declared after the getter, which keeps its vtable slot directly after
            // the getter's; swapping the two accessors would swap the slots. [In] makes the value
            // one-way, with nothing copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: GetCNCControllingObject
        /// PropType: ICMMCNCController
        /// </summary>
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICMMCNCController GetCNCControllingObject();
        
        /// <summary>
        /// Member: CNCControllingObjectHasLock
        /// </summary>
        [DispId(1610743814)]
        bool CNCControllingObjectHasLock
        {
            // Only a getter is declared, so this property takes a single vtable slot; adding a
            // setter here would shift every later slot unless the type library has one too.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            get;
        }
        
        /// <summary>
        /// Member: Homed
        /// </summary>
        [DispId(1610743815)]
        bool Homed
        {
            // Read-only from managed code. The Home method declared just below returns a status
            // value separately, and nothing in this interface ties the two together.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743815)]
            get;
        }
        
        /// <summary>
        /// Member: Home
        /// </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        status Home();
        
        /// <summary>
        /// Member: StartTransaction
        /// </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartTransaction();
        
        /// <summary>
        /// Member: StartPointStreamTransaction
        /// PropType: ICMMContactPointsStream
        /// </summary>
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICMMContactPointsStream StartPointStreamTransaction();
        
        /// <summary>
        /// Member: StartSTLDataStreamTransaction
        /// PropType: ICMMSTLDataStream
        /// </summary>
        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICMMSTLDataStream StartSTLDataStreamTransaction();
        
        /// <summary>
        /// Member: StopTransaction
        /// </summary>
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopTransaction();
        
        /// <summary>
        /// Member: InTransaction
        /// </summary>
        [DispId(1610743821)]
        bool InTransaction
        {
            // Read-only flag placed after the transaction start and stop methods; managed code can
            // query it but cannot set it through this interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743821)]
            get;
        }
        
        /// <summary>
        /// Member: PointsPending
        /// </summary>
        [DispId(1610743822)]
        bool PointsPending
        {
            // PointsPending has both accessors under one DispId, so late-bound reads and writes
            // reach the COM object with the same identifier and differ only in invoke kind.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743822)]
            get;
            // A put on PointsPending goes straight to the COM object; no managed field holds the
            // value, so a later get returns whatever the COM side reports.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743822)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: CNCStatus
        /// </summary>
        [DispId(1610743824)]
        _CNCSTATUS CNCStatus
        {
            // Returned as a _CNCSTATUS enum without validation, so compare against known members
            // and handle unknown values explicitly.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743824)]
            get;
        }
        
        /// <summary>
        /// Member: CancelCurrentCNCAction
        /// </summary>
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelCurrentCNCAction();
        
        /// <summary>
        /// Member: LastCNCErrorDescription
        /// </summary>
        [DispId(1610743826)]
        string LastCNCErrorDescription
        {
            // The marshaller converts the returned BSTR into a System.String and frees the native
            // BSTR; a null BSTR arrives as a null string, so callers should not assume a non-null
            // result.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743826)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Member: SupportTracking
        /// </summary>
        [DispId(1610743827)]
        bool SupportTracking
        {
            // Capability flag read from the COM object; GetTrackingPointObject and TrackingFrame
            // are declared elsewhere in this interface and do not check it on the managed side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743827)]
            get;
        }
        
        /// <summary>
        /// Member: IgnoreAutoApproachRetractMoves
        /// </summary>
        [DispId(1610743828)]
        bool IgnoreAutoApproachRetractMoves
        {
            // Read-only; the value is fetched from the COM object on every access, so store it
            // locally when it is needed repeatedly in a loop.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743828)]
            get;
        }
        
        /// <summary>
        /// Member: SendParametersAfterProbeChange
        /// </summary>
        [DispId(1610743829)]
        bool SendParametersAfterProbeChange
        {
            // Read-only flag; like the other getters it makes a COM call each time it is read.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743829)]
            get;
        }
        
        /// <summary>
        /// Member: GetCurrentPosition
        /// </summary>
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCurrentPosition(
                    out double X, 
                    out double Y, 
                    out double Z, 
                    out double I, 
                    out double J, 
                    out double K);
        
        /// <summary>
        /// Member: CurrentPosition
        /// PropType: IPoint3D
        /// </summary>
        [DispId(1610743831)]
        pwiCOMGeometry.IPoint3D CurrentPosition
        {
            // GetCurrentPosition above hands back X, Y, Z and I, J, K as six out doubles with no
            // interface object, while this getter returns the position as an IPoint3D from the
            // pwiCOMGeometry interop, wrapped in a runtime callable wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743831)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Member: ForceCurrentPositionUpdate
        /// </summary>
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ForceCurrentPositionUpdate();
        
        /// <summary>
        /// Member: GetRefMarks
        /// </summary>
        [DispId(1610743833)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRefMarks([MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ICMMPoints retVal);
        
        /// <summary>
        /// Member: ProbeDatabase
        /// PropType: ISimpleProbeDatabase
        /// </summary>
        [DispId(1610743834)]
        ISimpleProbeDatabase ProbeDatabase
        {
            // Returns the probe database as an interface pointer; ProbeDatabaseIsInstalled is a
            // separate property, and this getter does not consult it on the managed side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743834)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Member: ProbeDatabaseIsInstalled
        /// </summary>
        [DispId(1610743835)]
        bool ProbeDatabaseIsInstalled
        {
            // A separate COM call from the ProbeDatabase getter, so the two reads are not one
            // atomic query.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743835)]
            get;
        }
        
        /// <summary>
        /// Member: MaximumMultipointMovePoints
        /// </summary>
        [DispId(1610743836)]
        int MaximumMultipointMovePoints
        {
            // The value is a 32-bit signed integer, matching a COM long, passed by value with no
            // conversion.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743836)]
            get;
        }
        
        /// <summary>
        /// Member: CMMParameters
        /// PropType: CMMParameters
        /// </summary>
        [DispId(1610743837)]
        CMMPARAMETERLib.CMMParameters CMMParameters
        {
            // The property type comes from the CMMPARAMETERLib interop and is marshalled as an
            // interface pointer, so the result is an RCW over the COM object, not a managed copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743837)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Member: SupportScanning
        /// </summary>
        [DispId(1610743838)]
        bool SupportScanning
        {
            // Capability flag exposed beside ScanningMode; the interface itself does not stop a
            // caller from setting ScanningMode when this reads false.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743838)]
            get;
        }
        
        /// <summary>
        /// Member: ScanningMode
        /// </summary>
        [DispId(1610743839)]
        bool ScanningMode
        {
            // ScanningMode read, sharing its DispId with the put below.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743839)]
            get;
            // A put is forwarded to the COM object as is; any refusal surfaces only as an
            // exception from a failing HRESULT.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743839)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: AutoRepeatInterval
        /// </summary>
        [DispId(1610743841)]
        int AutoRepeatInterval
        {
            // A 32-bit COM long; its unit is not stated by this interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743841)]
            get;
            // The int is passed by value as a COM long; no range check happens on the managed
            // side, so negative or zero values reach the COM object unchanged.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743841)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: SupportMilling
        /// </summary>
        [DispId(1610743843)]
        bool SupportMilling
        {
            // Capability flag read through its own vtable slot, with no setter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743843)]
            get;
        }
        
        /// <summary>
        /// Member: MillingMode
        /// </summary>
        [DispId(1610743844)]
        bool MillingMode
        {
            // MillingMode get; the put below uses the same DispId.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743844)]
            get;
            // Written straight through to the COM object; SupportMilling is not checked on the
            // managed side before the put.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743844)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: SupportTemperature
        /// </summary>
        [DispId(1610743846)]
        bool SupportTemperature
        {
            // Capability flag; Temperature below is read independently and does not consult it
            // here.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743846)]
            get;
        }
        
        /// <summary>
        /// Member: Temperature
        /// </summary>
        [DispId(1610743847)]
        double Temperature
        {
            // A double maps directly to a COM double and needs no conversion.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743847)]
            get;
        }
        
        /// <summary>
        /// Member: SupportSTL
        /// </summary>
        [DispId(1610743848)]
        bool SupportSTL
        {
            // Capability flag for the STL members that follow and for
            // StartSTLDataStreamTransaction.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743848)]
            get;
        }
        
        /// <summary>
        /// Member: STLDataType
        /// </summary>
        [DispId(1610743849)]
        int STLDataType
        {
            // STLDataType is a plain int, with no enum type to restrict its values on the managed
            // side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743849)]
            get;
            // The int value is passed in by value; validation, if any, happens in the COM object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743849)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: STLTriangleCount
        /// </summary>
        [DispId(1610743851)]
        int STLTriangleCount
        {
            // Read-only count returned as a 32-bit int, so the COM side cannot report more than
            // int.MaxValue through it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743851)]
            get;
        }
        
        /// <summary>
        /// Member: STLNodeCount
        /// </summary>
        [DispId(1610743852)]
        int STLNodeCount
        {
            // Read-only count with a separate DispId from the triangle and point counts; reading
            // all three takes three COM calls.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743852)]
            get;
        }
        
        /// <summary>
        /// Member: STLPointCount
        /// </summary>
        [DispId(1610743853)]
        int STLPointCount
        {
            // Last of the three read-only STL counts.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743853)]
            get;
        }
        
        /// <summary>
        /// Member: ColumnId
        /// </summary>
        [DispId(1610743854)]
        string ColumnId
        {
            // The returned BSTR becomes a managed string and the native copy is freed by the
            // marshaller; a null BSTR gives null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743854)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // On a put the marshaller allocates a BSTR from the managed string for the call and
            // frees it afterwards; a null string is passed as a null BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743854)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Member: CanPlaySound
        /// </summary>
        [DispId(1610743856)]
        bool CanPlaySound
        {
            // Read-only flag next to the PlaySound method, which takes frequency, duration and a
            // PLAY_SOUND_TYPE.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743856)]
            get;
        }
        
        /// <summary>
        /// Member: PlaySound
        /// </summary>
        [DispId(1610743857)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PlaySound(
                    [In()] int frequency, 
                    [In()] int Duration, 
                    [In()] PLAY_SOUND_TYPE type);
        
        /// <summary>
        /// Member: SuppressBeepOnContact
        /// </summary>
        [DispId(1610743858)]
        bool SuppressBeepOnContact
        {
            // SuppressBeepOnContact and BeepOnContact further down have separate DispIds and
            // slots; this interface does not link their values.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743858)]
            get;
            // The put goes straight to the COM object with the value marshalled as a VARIANT_BOOL.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743858)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: ProbePathReplayEngine
        /// </summary>
        [DispId(1610743860)]
        object ProbePathReplayEngine
        {
            // Marshalled as IDispatch and typed object, so callers use late binding or cast to a
            // known interface, which makes the runtime call QueryInterface on the COM object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743860)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Member: ProbePathTeachEngine
        /// </summary>
        [DispId(1610743861)]
        object ProbePathTeachEngine
        {
            // Same late-bound object shape as ProbePathReplayEngine, with its own DispId.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743861)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Member: SupportRefMarks
        /// </summary>
        [DispId(1610743862)]
        bool SupportRefMarks
        {
            // Capability flag placed near GetRefMarks, which returns its points through an out
            // ICMMPoints parameter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743862)]
            get;
        }
        
        /// <summary>
        /// Member: CalibrationMode
        /// </summary>
        [DispId(1610743863)]
        bool CalibrationMode
        {
            // CalibrationMode get, sharing its DispId with the put below.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743863)]
            get;
            // A put forwarded to the COM object; no managed state records the mode.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743863)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: ParentWindow
        /// </summary>
        [DispId(1610743865)]
        int ParentWindow
        {
            // Typed as a 32-bit int, so the value passes through with no pointer-size handling on
            // the managed side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743865)]
            get;
            // The int is passed by value with no conversion.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743865)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: UIExtensionCommands
        /// PropType: ICMMUIExtensionCommands
        /// </summary>
        [DispId(1610743867)]
        ICMMUIExtensionCommands UIExtensionCommands
        {
            // Returns an interface pointer to ICMMUIExtensionCommands, wrapped in a runtime
            // callable wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743867)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Member: RemoteMouse
        /// </summary>
        [DispId(1610743868)]
        bool RemoteMouse
        {
            // RemoteMouse get, sharing its DispId with the put below.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743868)]
            get;
            // The put is marshalled as a VARIANT_BOOL and passed straight through.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743868)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: ErrorMappingType
        /// </summary>
        [DispId(1610743870)]
        ERROR_MAPPING_TYPE ErrorMappingType
        {
            // Read-only enum; the ErrorMap get, put and put-by-reference methods that follow share
            // one DispId, so this is the last property with an ordinary accessor before them.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743870)]
            get;
        }
        
        /// <summary>
        /// Member: set_ErrorMap
        /// PropType: ICMMErrorMap
        /// </summary>
        [DispId(1610743871)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ErrorMap([In(), MarshalAs(UnmanagedType.IUnknown)] object ppVal);
        
        /// <summary>
        /// Member: let_ErrorMap
        /// PropType: ICMMErrorMap
        /// </summary>
        [DispId(1610743871)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_ErrorMap([In(), MarshalAs(UnmanagedType.Interface)] CMMErrorMapInterface.ICMMErrorMap ppVal);
        
        /// <summary>
        /// Member: get_ErrorMap
        /// PropType: ICMMErrorMap
        /// </summary>
        [DispId(1610743871)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CMMErrorMapInterface.ICMMErrorMap get_ErrorMap();
        
        /// <summary>
        /// Member: GetLastMappingError
        /// </summary>
        [DispId(1610743874)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLastMappingError(
                    [In(), Out()] ref double errorX, 
                    [In(), Out()] ref double errorY, 
                    [In(), Out()] ref double errorZ, 
                    [In(), Out()] ref double preMappedX, 
                    [In(), Out()] ref double preMappedY, 
                    [In(), Out()] ref double preMappedZ);
        
        /// <summary>
        /// Member: GetTrackingPointObject
        /// PropType: ICMMProtocolTrackingPoints
        /// </summary>
        [DispId(1610743875)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICMMProtocolTrackingPoints GetTrackingPointObject();
        
        /// <summary>
        /// Member: TrackingFrame
        /// PropType: ICMMTrackingFrame
        /// </summary>
        [DispId(1610743876)]
        ICMMTrackingFrame TrackingFrame
        {
            // Returned as an interface pointer; GetTrackingPointObject above is a method, not a
            // property, so it takes a single slot with no accessor pair.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743876)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Member: DoRepositioning
        /// </summary>
        [DispId(1610743877)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoRepositioning();
        
        /// <summary>
        /// Member: DeviceRepositionner
        /// </summary>
        [DispId(1610743878)]
        object DeviceRepositionner
        {
            // Returned as IDispatch typed object, so its members are reached only by late binding
            // or by casting to a known interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743878)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Member: UnCompensatePoint
        /// </summary>
        [DispId(1610743879)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnCompensatePoint(
                    [In()] UNCOMPENSATE_TYPE uncompensateType, 
                    [In(), Out()] ref double X, 
                    [In(), Out()] ref double Y, 
                    [In(), Out()] ref double Z, 
                    [In(), Out()] ref double I, 
                    [In(), Out()] ref double J, 
                    [In(), Out()] ref double K);
        
        /// <summary>
        /// Member: UnCompensatePointV
        /// </summary>
        [DispId(1610743880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnCompensatePointV(
                    [In()] UNCOMPENSATE_TYPE uncompensateType, 
                    [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object X, 
                    [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Y, 
                    [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Z, 
                    [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object I, 
                    [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object J, 
                    [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object K);
        
        /// <summary>
        /// Member: PreTouchIJKMode
        /// </summary>
        [DispId(1610743881)]
        bool PreTouchIJKMode
        {
            // PreTouchIJKMode get, sharing its DispId with the put below.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743881)]
            get;
            // The put goes straight through as a VARIANT_BOOL.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743881)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: CMM2UserTransformation
        /// PropType: ITransform2
        /// </summary>
        [DispId(1610743883)]
        pwiCOMGeometry.ITransform2 CMM2UserTransformation
        {
            // Returns a pwiCOMGeometry ITransform2 interface pointer, wrapped in a runtime
            // callable wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743883)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Member: SupportsUserCamera
        /// </summary>
        [DispId(1610743884)]
        bool SupportsUserCamera
        {
            // Capability flag before GetUserCamera, whose three ref interface parameters are
            // marshalled in both directions.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743884)]
            get;
        }
        
        /// <summary>
        /// Member: GetUserCamera
        /// </summary>
        [DispId(1610743885)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUserCamera(
                    [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref pwiCOMGeometry.IPoint3D ppViewReferencePoint, 
                    [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref pwiCOMGeometry.IUnitVector3D ppViewPlaneNormal, 
                    [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref pwiCOMGeometry.IUnitVector3D ppViewUpVector);
        
        /// <summary>
        /// Member: Fire
        /// PropType: IFireCMMProtocolEvents
        /// </summary>
        [DispId(1610743886)]
        IFireCMMProtocolEvents Fire
        {
            // Returns the IFireCMMProtocolEvents interface pointer from the COM object as a
            // wrapped interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743886)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Member: HostedProtocol
        /// </summary>
        [DispId(1610743887)]
        object HostedProtocol
        {
            // Late-bound IDispatch result typed object; a null pointer arrives as null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743887)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Member: Error
        /// PropType: IProtocolError
        /// </summary>
        [DispId(1610743888)]
        IProtocolError Error
        {
            // Returns an IProtocolError interface pointer, separate from the
            // LastCNCErrorDescription string above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743888)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Member: CoordSystem
        /// </summary>
        [DispId(1610743889)]
        ProbePathType CoordSystem
        {
            // CoordSystem is typed with the ProbePathType enum and returned without range
            // checking.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743889)]
            get;
            // The enum is passed by value as its underlying integer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743889)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: ID
        /// </summary>
        [DispId(1610743891)]
        object ID
        {
            // Marshalled as a VARIANT, so the object can hold any VARIANT-compatible value, and an
            // empty VARIANT arrives as null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743891)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // The setter converts the object to a VARIANT for the call, so only types the
            // marshaller can turn into a VARIANT are accepted; others throw before the COM call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743891)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Member: Save
        /// </summary>
        [DispId(1610743893)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStorage a_storage);
        
        /// <summary>
        /// Member: Load
        /// </summary>
        [DispId(1610743894)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStorage a_storage);
        
        /// <summary>
        /// Member: BeepOnContact
        /// </summary>
        [DispId(1610743895)]
        bool BeepOnContact
        {
            // BeepOnContact get; its DispId and slot are separate from SuppressBeepOnContact
            // above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743895)]
            get;
            // The put is passed through as a VARIANT_BOOL.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743895)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: MoveSpeedMultiplier
        /// </summary>
        [DispId(1610743897)]
        double MoveSpeedMultiplier
        {
            // Stored and returned by the COM object as a double; no managed-side range check
            // applies.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743897)]
            get;
            // Any double, including zero, negative or NaN, reaches the COM object unchanged.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743897)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: MeasureSpeedMultiplier
        /// </summary>
        [DispId(1610743899)]
        double MeasureSpeedMultiplier
        {
            // MeasureSpeedMultiplier get, separate from MoveSpeedMultiplier and from
            // MultipliersArray.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743899)]
            get;
            // The double is passed by value, with no conversion.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743899)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: Enabled
        /// </summary>
        [DispId(1610743901)]
        bool Enabled
        {
            // Enabled get; CanEnable further down is a separate property with its own DispId.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743901)]
            get;
            // The put goes to the COM object as a VARIANT_BOOL; CanEnable is not consulted on the
            // managed side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743901)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: RepositionGui
        /// </summary>
        [DispId(1610743903)]
        object RepositionGui
        {
            // Read as IDispatch and typed object, so callers use late binding or cast to a known
            // interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743903)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            // On a put the marshaller must get an IDispatch pointer from the value; a null
            // reference passes a null pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743903)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Member: MultipliersArray
        /// </summary>
        [DispId(1610743905)]
        double[] MultipliersArray
        {
            // The SAFEARRAY of VT_R8 values is turned into a managed double[] by the marshaller;
            // no setter is declared, so it cannot be replaced through this property.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743905)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
            get;
        }
        
        /// <summary>
        /// Member: MeasuredDataScaleFactorNum
        /// </summary>
        [DispId(1610743906)]
        double MeasuredDataScaleFactorNum
        {
            // MeasuredDataScaleFactorNum get; SetMeasuredDataScaleFactor below sets both the Num
            // and Den values in one call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743906)]
            get;
            // Writing Num and Den through their own setters takes two separate COM calls, while
            // SetMeasuredDataScaleFactor passes both in one call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743906)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: MeasuredDataScaleFactorDen
        /// </summary>
        [DispId(1610743908)]
        double MeasuredDataScaleFactorDen
        {
            // MeasuredDataScaleFactorDen get, paired with the Num property above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743908)]
            get;
            // No managed-side check stops a zero denominator; the value goes to the COM object as
            // is.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743908)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: SetMeasuredDataScaleFactor
        /// </summary>
        [DispId(1610743910)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMeasuredDataScaleFactor(
                    [In()] double scale_factor_num, 
                    [In()] double scale_factor_den);
        
        /// <summary>
        /// Member: SingleConnectionOnly
        /// </summary>
        [DispId(1610743911)]
        bool SingleConnectionOnly
        {
            // Read-only flag fetched from the COM object on each access.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743911)]
            get;
        }
        
        /// <summary>
        /// Member: CanEnable
        /// </summary>
        [DispId(1610743912)]
        bool CanEnable
        {
            // CanEnable get; unlike most capability flags here, it also has a setter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743912)]
            get;
            // The put goes straight to the COM object as a VARIANT_BOOL.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743912)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: OperatorMode
        /// </summary>
        [DispId(1610743914)]
        piuOperatorMode OperatorMode
        {
            // Typed with the piuOperatorMode enum and returned without validation.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743914)]
            get;
            // The enum is passed by value as its underlying integer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743914)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: MultiDeviceMode
        /// </summary>
        [DispId(1610743916)]
        piuMultiDeviceMode MultiDeviceMode
        {
            // Typed with the piuMultiDeviceMode enum, with no managed-side range check.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743916)]
            get;
            // The enum is passed by value as its underlying integer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743916)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Member: ClientPassword
        /// </summary>
        [DispId(1610743918)]
        string ClientPassword
        {
            // Only a setter is declared, so the value can be written but never read back through
            // this interface; the string is sent as a BSTR allocated for the call and freed
            // afterwards.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743918)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
