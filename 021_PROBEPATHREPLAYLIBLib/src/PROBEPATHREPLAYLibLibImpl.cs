/*
 * Declares the rest of the same COM contract: the replay and teach control interfaces, a
 * controller callback interface, the parent connector, the enums that these calls use, and the two
 * creatable coclasses. ProbePathReplayClass implements IProbePathReplay to drive a replay,
 * _IConnectorChild for its parent link and CMMProtocolLib.IMeasureStream to pass measured points
 * to attached IMeasureData sinks, and it raises _IProbePathReplayEvents. ProbePathTeachClass pairs
 * IProbePathTeach with _IProbePathTeachEvents and the same connector link. Every class member is
 * extern and InternalCall, so a call on a managed instance is forwarded by the runtime to the
 * native object and no logic runs in this file.
 */
namespace PROBEPATHREPLAYLIBLib
{
    #region Types


    #region IPPReplayController
    /// <summary>
    /// IUnknown-based with no DispIds, so its four methods are reached only through the vtable, in
    /// declaration order, and not through late binding.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("FB89B895-1B5E-4161-9D31-C5DF9DC9E2B9")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPPReplayController
    {
        /// <summary>
        /// item_id and item_type are raw ints, not one of this namespace's enums, so nothing at
        /// this boundary checks their range.
        /// </summary>
        void ItemBegin(int item_id, int item_type);
        /// <summary>
        /// matrix is passed by ref with In and Out, so the callee reads the caller's ITransform2
        /// and may replace the reference. matrix_ok is a separate out flag that an implementer must
        /// assign before returning.
        /// </summary>
        void GetCompensation(int item_id, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref pwiCOMGeometry.ITransform2 matrix, out bool matrix_ok);
        void AcceptPoints([System.Runtime.InteropServices.In] PPR_ACCEPT_POINTS accept_type);
        void RejectUnconfirmedPoints();
    }


    #endregion

    #region IParentConnector
    /// <summary>
    /// _IConnectorParent._GetParentConnector returns this interface, and GetControlledObject
    /// returns an _IConnectorParent, which closes the loop between a parent and its connector.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("E748DEF0-D19E-11D4-97D0-0010B50AA7D5")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IParentConnector
    {
        void GetControlledObject([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out PROBEPATHREPLAYLIBLib._IConnectorParent pVal);
    }


    #endregion

    #region IProbePathReplay
    /// <summary>
    /// Dual (FDual) interface, so clients can call it through the vtable or by DispId;
    /// FNonExtensible fixes the dispatch set to these members. ProbePathReplayClass repeats each
    /// DispId exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("E37633D8-F758-11D3-A883-0000863291D0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface IProbePathReplay
    {
        /// <summary>
        /// The DispIds are not consecutive; for example, 1610743823 is followed by 1610743828.
        /// Late-bound callers look members up by these numbers, so each one must stay as listed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        void Rewind();
        [System.Runtime.InteropServices.DispId(1610743818)]
        void Run();
        [System.Runtime.InteropServices.DispId(1610743819)]
        void Stop();
        [System.Runtime.InteropServices.DispId(1610743820)]
        void GoStep();
        /// <summary>
        /// Counterpart of GoStep that takes a CMMCNCController, as RunWithController is for Run.
        /// The controller is passed as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743821)]
        void GoStepWithController([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.CMMCNCController pController);
        [System.Runtime.InteropServices.DispId(1610743822)]
        void EmergencyStop();
        /// <summary>
        /// The method returns nothing. point and vector are passed as interface pointers and are
        /// the only arguments through which values can come back to the caller. current_type and
        /// new_type give the source and target ProbePathType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743823)]
        void ConvertPointAccordingToMachinePosition([System.Runtime.InteropServices.In] PROBEPATHREPLAYLIBLib.ProbePathType current_type, [System.Runtime.InteropServices.In] PROBEPATHREPLAYLIBLib.ProbePathType new_type, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D point, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.IVector3D vector);
        [System.Runtime.InteropServices.DispId(1610743828)]
        void RunWithController([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.CMMCNCController pController);
        [System.Runtime.InteropServices.DispId(1610743834)]
        void Shutdown();
        [System.Runtime.InteropServices.DispId(1610743839)]
        void UpdateCollisionInfo();
        [System.Runtime.InteropServices.DispId(1610743842)]
        void InitReplay();
        [System.Runtime.InteropServices.DispId(1610743843)]
        void FinishReplay();
    }


    #endregion

    #region IProbePathTeach
    /// <summary>
    /// Dual, non-extensible teach interface. ProbePathTeachClass repeats its DispIds 1610743816,
    /// 1610743817 and 1610743822.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("E37633D5-F758-11D3-A883-0000863291D0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface IProbePathTeach
    {
        /// <summary>
        /// Two BSTR out values, the sensor name and the ID card string, which arrive as managed
        /// strings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        void GetActiveSensorAtCursor([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSensorName, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSensorIDCard);
        /// <summary>
        /// Not PreserveSig, so the bool is the COM retval and a failing HRESULT is raised as an
        /// exception instead of returning false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        bool SynchroniseProbeHead();
        [System.Runtime.InteropServices.DispId(1610743822)]
        void RecordCurrentPosition();
    }


    #endregion

    #region ItemDefinitionType
    /// <summary>
    /// The values fall in blocks, each set apart by one high bit: AUTO items from 4096 (0x1000),
    /// USER items from 8192 (0x2000) and MARKER items from 16384 (0x4000). For example,
    /// idt_AUTO_LINK is 4097 = 0x1001, so 4097 &amp; 0x1000 is nonzero, while idt_USER_LINK is 8193
    /// = 0x2001, so 8193 &amp; 0x1000 is 0.
    /// </summary>
    public enum ItemDefinitionType
    {
        idt_UNDEFINED = 0,
        idt_AUTO_MEASURE = 4096,
        idt_AUTO_LINK = 4097,
        idt_AUTO_APPROACH = 4098,
        idt_AUTO_RETRACT = 4099,
        idt_AUTO_LINKIN = 4100,
        idt_AUTO_LINKOUT = 4101,
        idt_AUTO_SAFEIN = 4102,
        idt_AUTO_SAFEOUT = 4103,
        idt_AUTO_SAFEPLANEIN = 4104,
        idt_AUTO_SAFEPLANEOUT = 4105,
        idt_AUTO_START_END_LINK = 4106,
        idt_AUTO_MEASURE_ORIENTATION = 4107,
        idt_AUTO_LINK_ORIENTATION = 4108,
        idt_AUTO_ROTATION_START = 4109,
        idt_AUTO_ROTATION_END = 4110,
        idt_USER = 8192,
        idt_USER_LINK = 8193,
        idt_USER_DYNAMIC_LINK = 8194,
        idt_MARKER = 16384,
        idt_MARKER_SURFACE = 16385,
        idt_MARKER_EDGE = 16386,
        idt_MARKER_END = 16387,
    }


    #endregion

    #region JOBSTATUS
    /// <summary>
    /// Values delivered through OnJobStatusChanged. Zero is job_RUNNING_ONESTEP, so a
    /// default-initialised JOBSTATUS reads as running one step, not as idle; job_INACTIVE is 3.
    /// </summary>
    public enum JOBSTATUS
    {
        job_RUNNING_ONESTEP = 0,
        job_RUNNING_ALL = 1,
        job_SUSPENDED = 2,
        job_INACTIVE = 3,
        job_SHUTTINGDOWN = 4,
        job_COMPLETED = 5,
        job_ABORTED = 6,
    }


    #endregion

    #region KinematicMethodType
    public enum KinematicMethodType
    {
        kmt_INVERSE = 0,
        kmt_INVERSE_WITH_CONSTRAINTS = 1,
        kmt_FORWARD = 2,
    }


    #endregion

    #region MachineConfigurationCreatorType
    public enum MachineConfigurationCreatorType
    {
        mcct_UNKNOWN = 0,
        mcct_DISPLAY = 1,
        mcct_MULTIAXIS_CONFIGURATION = 2,
        mcct_PCS_CONFIGURATION = 3,
        mcct_STRATEGY_AND_METHOD = 4,
    }


    #endregion

    #region OutputPointType
    public enum OutputPointType
    {
        optCENTRE = 0,
        optTIP = 1,
    }


    #endregion

    #region PPR_ACCEPT_POINTS
    /// <summary>
    /// Argument type of IPPReplayController.AcceptPoints; the default value 0 selects
    /// pprACCEPT_ALL.
    /// </summary>
    public enum PPR_ACCEPT_POINTS
    {
        pprACCEPT_ALL = 0,
        pprACCEPT_LAST = 1,
    }


    #endregion

    #region PPR_COLLISION_MOVE_TYPE
    public enum PPR_COLLISION_MOVE_TYPE
    {
        ppr_COLLISION_MOVE_SIMPLE = 0,
        ppr_COLLISION_MOVE_COMPOSITE = 1,
        ppr_COLLISION_MOVE_PROBE_ORIENTATION = 2,
    }


    #endregion

    #region ParameterItemType
    /// <summary>
    /// INVALID_PARAMETER_ITEM_TYPE is -1, so a default value of this enum is CMMPARAMETER (0).
    /// </summary>
    public enum ParameterItemType
    {
        INVALID_PARAMETER_ITEM_TYPE = -1,
        CMMPARAMETER = 0,
        SENSORDEFINITION = 1,
        PROBEORIENTATION_CHANGE = 2,
        PROBE_ASSEMBLY_CHANGE = 3,
        HEAD_ANGLES_CHANGE = 4,
    }


    #endregion

    #region PointType
    public enum PointType
    {
        pt_PROBE_CENTER = 0,
        pt_SURFACE_POINT = 1,
    }


    #endregion

    #region ProbeItemType
    /// <summary>
    /// Here zero is pit_INVALID, unlike ProbePositionalItemType and ParameterItemType, where the
    /// invalid value is -1. A default ProbeItemType therefore reads as invalid.
    /// </summary>
    public enum ProbeItemType
    {
        pit_INVALID = 0,
        pit_POSITIONAL = 1,
        pit_COMPOSITEMOVE = 2,
        pit_CNCPARAMETER = 3,
        pit_MACHINE_ORIENTATION = 4,
        pit_SCANCOMMAND = 5,
        pit_MARKER = 6,
        pit_COMMAND = 7,
    }


    #endregion

    #region ProbePathFaultType
    /// <summary>
    /// Zero is ppft_UNKNOWN, so an unset fault type does not claim any specific fault.
    /// </summary>
    public enum ProbePathFaultType
    {
            ppft_UNKNOWN = 0,
            ppft_COLLISION = 1,
            ppft_BAD_CONTACT = 2,
            ppft_NO_CONTACT = 3,
            ppft_MOVE_OUTSIDE_BOUNDARY = 4,
    }


    #endregion 
    #endregion

    #region CoClasses
    #region ProbePathReplayClass
    /// <summary>
    /// Creatable (FCanCreate) coclass, so new ProbePathReplayClass() creates the native object
    /// through COM and wraps it. ClassInterfaceType.None exposes no generated class interface.
    /// ComSourceInterfaces names _IProbePathReplayEvents as the outgoing interface, and the
    /// trailing double \0 ends that null-delimited list.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ComSourceInterfaces("PROBEPATHREPLAYLIBLib._IProbePathReplayEvents\0\0"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.Guid("E37633D9-F758-11D3-A883-0000863291D0"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ProbePathReplayClass : IProbePathReplay, PROBEPATHREPLAYLIBLib.ProbePathReplay, PROBEPATHREPLAYLIBLib._IProbePathReplayEvents_Event, PROBEPATHREPLAYLIBLib._IConnectorChild, CMMProtocolLib.IMeasureStream
    {
		#region Methods

        /// <summary>
        /// Each method is extern with InternalCall, so its body is supplied by the runtime, which
        /// forwards the call to the native object. The DispIds repeat those on IProbePathReplay.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern void Rewind();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        public virtual extern void Run();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        public virtual extern void Stop();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        public virtual extern void GoStep();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        public virtual extern void GoStepWithController([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.CMMCNCController pController);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        public virtual extern void EmergencyStop();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        public virtual extern void ConvertPointAccordingToMachinePosition([System.Runtime.InteropServices.In] PROBEPATHREPLAYLIBLib.ProbePathType current_type, [System.Runtime.InteropServices.In] PROBEPATHREPLAYLIBLib.ProbePathType new_type, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D point, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.IVector3D vector);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743828)]
        public virtual extern void RunWithController([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.CMMCNCController pController);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743834)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743839)]
        public virtual extern void UpdateCollisionInfo();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743842)]
        public virtual extern void InitReplay();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743843)]
        public virtual extern void FinishReplay();



        /// <summary>
        /// _IConnectorChild members carry no DispId because that interface is IUnknown-based and
        /// bound by vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _get_Parent([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out PROBEPATHREPLAYLIBLib._IConnectorParent retVal);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _put_Parent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib._IConnectorParent Parent);

        /// <summary>
        /// IMeasureStream members start here. Point takes one point as X, Y, Z together with I, J,
        /// K components, as six doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Point([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Z, [System.Runtime.InteropServices.In] double I, [System.Runtime.InteropServices.In] double J, [System.Runtime.InteropServices.In] double K);

        /// <summary>
        /// size is passed next to an IMeasureData marked In and Out, so the callee may both read
        /// from and write to that data object. PointsXyzIjk below has the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PointsXyz([System.Runtime.InteropServices.In] int size, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.IMeasureData xyz);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PointsXyzIjk([System.Runtime.InteropServices.In] int size, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.IMeasureData xyzijk);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scanline([System.Runtime.InteropServices.In] double I, [System.Runtime.InteropServices.In] double J, [System.Runtime.InteropServices.In] double K);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveComplete([System.Runtime.InteropServices.In] CMMProtocolLib.CNCCOMPLETION eCode);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ProbeDiameter([System.Runtime.InteropServices.In] double dDiameter);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ForceDetach();

        /// <summary>
        /// AttachSink and DetachSink take the same IMeasureData type, and IsSinkAttached below
        /// reports the attachment state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachSink([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.IMeasureData sink);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachSink([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.IMeasureData sink);
        #endregion
		
        #region Properties
        /// <summary>
        /// Explicit interface implementation, so IsSinkAttached can be reached only through an
        /// IMeasureStream reference and not through a ProbePathReplayClass variable. It is
        /// get-only.
        /// </summary>
        extern bool CMMProtocolLib.IMeasureStream.IsSinkAttached
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
		#endregion
    }


    #endregion

    #region ProbePathTeachClass
    /// <summary>
    /// Creatable in the same way as ProbePathReplayClass and raises _IProbePathTeachEvents. It
    /// implements _IConnectorChild but not IMeasureStream, so it offers no sink or point methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.Guid("E37633D6-F758-11D3-A883-0000863291D0"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.ComSourceInterfaces("PROBEPATHREPLAYLIBLib._IProbePathTeachEvents\0\0")]
    public class ProbePathTeachClass : IProbePathTeach, PROBEPATHREPLAYLIBLib.ProbePathTeach, PROBEPATHREPLAYLIBLib._IProbePathTeachEvents_Event, PROBEPATHREPLAYLIBLib._IConnectorChild
    {
		#region Methods

        /// <summary>
        /// Same extern InternalCall pattern as the replay class; each DispId must match the one on
        /// IProbePathTeach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        public virtual extern void GetActiveSensorAtCursor([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSensorName, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSensorIDCard);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern bool SynchroniseProbeHead();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        public virtual extern void RecordCurrentPosition();



        /// <summary>
        /// Same _IConnectorChild pair as on ProbePathReplayClass, so either coclass can be given
        /// its _IConnectorParent or asked for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _get_Parent([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out PROBEPATHREPLAYLIBLib._IConnectorParent retVal);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _put_Parent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib._IConnectorParent Parent);
		#endregion	
	}


    #endregion 
    #endregion
}
