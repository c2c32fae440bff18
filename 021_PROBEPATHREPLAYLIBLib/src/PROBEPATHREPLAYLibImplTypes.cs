/*
 * Declares the COM contracts that managed code uses to reach a native probe-path replay and teach
 * component. It holds the parent/child connector interfaces, two dispatch event interfaces,
 * delegate types that match some event signatures, and enums for the values these calls carry. No
 * member here has a managed body, and each interface method is marked InternalCall, so all
 * behaviour lives in the native object behind the runtime callable wrapper. Replay progress
 * reaches callers through _IProbePathReplayEvents callbacks, and teach-mode changes arrive through
 * _IProbePathTeachEvents. Enum numbers cross the COM boundary as plain integers, so they must keep
 * matching the native type library.
 */
namespace PROBEPATHREPLAYLIBLib
{
    #region Interfaces
    /// <summary>
    /// IUnknown-based interface, so its methods are bound by vtable slot in declaration order;
    /// swapping _get_Parent and _put_Parent would send calls to the wrong slot. FRestricted hides
    /// it from scripting clients. ProbePathReplayClass and ProbePathTeachClass both implement it,
    /// which gives each of them a get/put pair for its _IConnectorParent.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.Guid("E748DEF1-D19E-11D4-97D0-0010B50AA7D5")]
    public interface _IConnectorChild
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the native side surfaces as an exception,
        /// and the parent comes back only through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _get_Parent([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out PROBEPATHREPLAYLIBLib._IConnectorParent retVal);
        /// <summary>
        /// MarshalAs(Interface) passes Parent as an _IConnectorParent interface pointer; this is
        /// the setter paired with _get_Parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _put_Parent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib._IConnectorParent Parent);
    }
    /// <summary>
    /// Other end of the connector link: a parent hands out its IParentConnector, whose
    /// GetControlledObject returns an _IConnectorParent again, so code can move between the two
    /// objects in either direction.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.Guid("E748DEF2-D19E-11D4-97D0-0010B50AA7D5")]
    public interface _IConnectorParent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _GetParentConnector([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out PROBEPATHREPLAYLIBLib.IParentConnector pVal);
    }
    /// <summary>
    /// IDispatch event interface that ProbePathReplayClass names in its ComSourceInterfaces. Sinks
    /// are matched by DispId 1 to 5, not by name or order, so these numbers must stay in step with
    /// the native event source.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.Guid("E37633DA-F758-11D3-A883-0000863291D0")]
    public interface _IProbePathReplayEvents
    {
        /// <summary>
        /// PreserveSig keeps each event signature as declared, so no HRESULT is turned into an
        /// exception on these void callbacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)]
        void OnJobStatusChanged([System.Runtime.InteropServices.In] PROBEPATHREPLAYLIBLib.JOBSTATUS status);
        /// <summary>
        /// A single callback carries both the step index and that step's STEPSTATUS value, so a
        /// handler needs no separate query to learn which step changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(2)]
        void OnStepStatusChanged([System.Runtime.InteropServices.In] int currentStep, [System.Runtime.InteropServices.In] PROBEPATHREPLAYLIBLib.STEPSTATUS status);
        /// <summary>
        /// The error text is marshalled as a BSTR and arrives in the handler as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(3)]
        void OnCNCError([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorDescription);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(4)]
        void OnCollisionDetected([System.Runtime.InteropServices.In] int step);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(5)]
        void OnDisconnectionPostponed();
    }
    /// <summary>
    /// Outgoing event interface of ProbePathTeachClass. Like the replay events it is
    /// IDispatch-based, and its handlers are found by DispId 1 to 3.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.Guid("E37633D7-F758-11D3-A883-0000863291D0")]
    public interface _IProbePathTeachEvents
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)]
        void OnCursorChange(int newPos);
        /// <summary>
        /// Despite the name newPos, this parameter is a ProbePositionalCoordType, so it carries
        /// ppct_ABSOLUTE (0) or ppct_INCREMENTAL (1) rather than a position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(2)]
        void OnCoordTypeChange(PROBEPATHREPLAYLIBLib.ProbePositionalCoordType newPos);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(3)]
        void OnPositionalItemTypeChange(PROBEPATHREPLAYLIBLib.ProbePositionalItemType newType);
    }


    #endregion

    #region Delegates
    /// <summary>
    /// Each delegate has the same parameter list and marshalling as one event method, and
    /// ComVisible(false) keeps the delegates out of what COM clients see. They cover all five
    /// _IProbePathReplayEvents methods, but from the teach events only OnCoordTypeChange.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IProbePathReplayEvents_OnCNCErrorEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorDescription);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IProbePathReplayEvents_OnCollisionDetectedEventHandler([System.Runtime.InteropServices.In] int step);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IProbePathReplayEvents_OnDisconnectionPostponedEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IProbePathReplayEvents_OnJobStatusChangedEventHandler([System.Runtime.InteropServices.In] PROBEPATHREPLAYLIBLib.JOBSTATUS status);
    /// <summary>
    /// Same two-argument shape as OnStepStatusChanged, so a handler receives the step index
    /// alongside its status.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IProbePathReplayEvents_OnStepStatusChangedEventHandler([System.Runtime.InteropServices.In] int currentStep, [System.Runtime.InteropServices.In] PROBEPATHREPLAYLIBLib.STEPSTATUS status);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IProbePathTeachEvents_OnCoordTypeChangeEventHandler(PROBEPATHREPLAYLIBLib.ProbePositionalCoordType newPos);


    #endregion

    #region Enums
    /// <summary>
    /// The numbers of every enum here travel over COM as raw integers; renumbering a member breaks
    /// agreement with the native component.
    /// </summary>
    public enum ProbePathStrategyType
    {
        pps_UNKNOWN = 0,
        pps_SCAN = 1,
        pps_TOUCH = 2,
    }
    /// <summary>
    /// ppt_Undefined is -1, outside the 0..6 range of the defined kinds, so it cannot be mistaken
    /// for one. ConvertPointAccordingToMachinePosition takes two of these values as its
    /// current_type and new_type.
    /// </summary>
    public enum ProbePathType
    {
        ppt_Undefined = -1,
        ppt_CommonCmmQuillCoordinates = 0,
        ppt_TableProbeCoordinates = 1,
        ppt_CADCoordinates = 2,
        ppt_TableQuillCoordinates = 3,
        ppt_SpecificCmmQuillCoordinates = 4,
        ppt_CommonCmmProbeCoordinates = 5,
        ppt_SpecificCmmProbeCoordinates = 6,
    }
    /// <summary>
    /// Zero is ppvs_UNVERIFIED, so a field of this type that is left at its default reads as not
    /// yet verified.
    /// </summary>
    public enum ProbePathVerificationStatus
    {
        ppvs_UNVERIFIED = 0,
        ppvs_FAULTS_FOUND = 1,
        ppvs_NO_FAULTS_FOUND = 2,
        ppvs_UNDEFINED_PROBE = 3,
        ppvs_UNDEFINED_PROBE_PATH = 4,
        ppvs_COLLISION_AVOIDANCE_FAILED = 5,
    }
    public enum ProbePositionalCoordType
    {
        ppct_ABSOLUTE = 0,
        ppct_INCREMENTAL = 1,
    }
    /// <summary>
    /// ppit_INVALID is -1, so default(ProbePositionalItemType) is ppit_MEASURE_TO, not the invalid
    /// value; an unset field must be assigned explicitly to mean invalid.
    /// </summary>
    public enum ProbePositionalItemType
    {
        ppit_INVALID = -1,
        ppit_MEASURE_TO = 0,
        ppit_SAFE_MOVE_TO = 1,
        ppit_RAPID_MOVE_TO = 2,
        ppit_COMPOSITE_MEASURE_MOVE = 3,
    }
    /// <summary>
    /// Values delivered through OnStepStatusChanged; the default value 0 is step_MADECURRENT.
    /// </summary>
    public enum STEPSTATUS
    {
        step_MADECURRENT = 0,
        step_STARTED = 1,
        step_COMPLETED = 2,
        step_COMPLETED_SYNC = 3,
        step_ABORTED = 4,
    }
    public enum ScanInstructionType
    {
        sit_unknown = 0,
        sit_circle = 1,
        sit_line = 2,
        sit_curve = 3,
        sit_helix = 4,
        sit_surface = 5,
    }
    public enum ScanItemFormat
    {
        sif_Unknown = 0,
        sif_Normal = 1,
        sif_WithPrimary = 2,
        sif_WithSecondary = 3,
        sif_SurfaceScan = 4,
        sif_SurfaceWithPrimary = 5,
        sif_SurfaceWithSecondary = 6,
    }
    public enum ScanOnSurfaceStrategyType
    {
        sosst_LeftToCentre = 0,
        sosst_RightToCentre = 1,
        sosst_CentreToLeft = 2,
        sosst_CentreToRight = 3,
    }
    /// <summary>
    /// Zero is pp_INVALID_MEASURE, so an uninitialised value of this type reads as invalid.
    /// </summary>
    public enum ValidMeasureState
    {
        pp_INVALID_MEASURE = 0,
        pp_PARTIALLY_MEASURED = 1,
        pp_FULLY_MEASURED = 2,
        pp_NOT_MEASURABLE = 3,
    }


    #endregion
}
