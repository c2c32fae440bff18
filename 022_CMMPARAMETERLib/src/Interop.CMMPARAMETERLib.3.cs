namespace CMMPARAMETERLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///Supporting type for _ICMMParameterEvents
    ///</summary>
    [ComVisible(false)]
    public delegate void _ICMMParameterEvents_OnChangeRequestedEventHandler([In] [MarshalAs(UnmanagedType.Struct)] object newValue, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object bAccepted);

    /// <summary>
    ///Supporting type for _ICMMParameterEvents
    ///</summary>
    [ComVisible(false)]
    public delegate void _ICMMParameterEvents_OnChangedEventHandler(int flag);

    /// <summary>
    /// The numeric values cross the COM boundary as plain integers, so each member must keep its
    /// number. Renaming a member is harmless, but renumbering or reordering changes what the other
    /// side receives.
    /// </summary>
    public enum PWICADENTITYTYPE {
        
        /// <summary>
        /// Zero is a real entity type here, so a value of 0 cannot be taken as "not set".
        /// </summary>
        pwicetARC3D = 0,
        
        pwicetCIRCLE3D = 1,
        
        pwicetLINE3D = 2,
        
        pwicetPLANE = 3,
        
        pwicetRECTANGLE = 4,
        
        pwicetSLOT = 5,
        
        pwicetCYLINDER = 6,
        
        pwicetPOLYLINE3D = 7,
        
        pwicetCURVE3D = 8,
        
        pwicetPOINT3D = 9,
        
        pwicetSPHERE = 10,

        pwicetTORUS = 11,

        pwicetSURFACE = 12,

        pwicetCONE = 13,

        pwicetGDTDATUM = 14,

        pwicetGDTTOLERANCE = 15,

        /// <summary>
        /// The members are numbered 0 to 16 without gaps, and the -1 sentinel sits outside that
        /// run. A new entity type would take the next free number instead of filling in between.
        /// </summary>
        pwicetELLIPSE3D = 16,

        /// <summary>
        /// This sentinel is -1, not 0, so default(PWICADENTITYTYPE) and an uninitialised field read
        /// as pwicetARC3D rather than as unspecified. Set this member explicitly wherever the
        /// entity type is not known.
        /// </summary>
        pwicetUNSPECIFIED = -1,
    }
    
    /// <summary>
    /// These integer values are passed across COM and must stay as declared. The kind decides what
    /// shape of value a setting holds. paramBool holds a flag, while paramPoint, paramVector,
    /// paramPlane and paramTransform hold composite geometry rather than a single number.
    /// </summary>
    public enum ParameterType {
        
        /// <summary>
        /// This member has the value 0, so default(ParameterType) is paramFloat. A kind that was
        /// never assigned therefore looks like a valid float setting.
        /// </summary>
        paramFloat = 0,
        
        paramBool = 1,
        
        paramPoint = 2,
        
        paramVector = 3,
        
        paramPlane = 4,
        
        /// <summary>
        /// This is the highest defined kind. Any value above 5 arriving from COM has no named
        /// member, but it still converts to this enum without an error.
        /// </summary>
        paramTransform = 5,
    }
    
    /// <summary>
    ///Supporting type for _ICMMParametersEvents
    ///</summary>
    [ComVisible(false)]
    public delegate void _ICMMParametersEvents_OnCMMParameterChangeRequestedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ICMMParameter pParameter, [In] [MarshalAs(UnmanagedType.Struct)] object newValue, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object bAccepted);

    /// <summary>
    ///Supporting type for _ICMMParametersEvents
    ///</summary>
    [ComVisible(false)]
    public delegate void _ICMMParametersEvents_OnCMMParameterChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ICMMParameter pParameter, int flag);
    
    /// <summary>
    /// The integer values are part of the COM contract and must not change. Two values mean "no
    /// usable unit". ut_INVALID (-1) sits below the real units, and ut_UNKNOWN (0) is the
    /// default(UNITTYPE).
    /// </summary>
    public enum UNITTYPE {
        
        /// <summary>
        /// Negative, so a check such as "value &gt; ut_UNKNOWN" passes only the real units from
        /// ut_CONSTANT upward.
        /// </summary>
        ut_INVALID = -1,
        
        /// <summary>
        /// This is the zero value, so an unassigned UNITTYPE field reads as ut_UNKNOWN, not
        /// ut_INVALID. Code that must tell "never set" from "rejected" cannot rely on the default
        /// alone.
        /// </summary>
        ut_UNKNOWN = 0,
        
        /// <summary>
        /// A dimensionless quantity. This is the first member whose value names an actual unit
        /// kind.
        /// </summary>
        ut_CONSTANT = 1,
        
        /// <summary>
        /// The linear kinds run from length to velocity to acceleration at 2, 3 and 4. The angular
        /// kinds follow the same order from 5, with ut_SOLIDANGLE inserted at 6 between ut_ANGLE
        /// and ut_ANGULARVELOCITY, so the two groups are not offset by a fixed step.
        /// </summary>
        ut_LENGTH = 2,
        
        ut_LINEARVELOCITY = 3,
        
        ut_LINEARACCELERATION = 4,
        
        ut_ANGLE = 5,
        
        /// <summary>
        /// Because this member sits at 6, ut_ANGULARVELOCITY is 7 rather than 6. Do not derive
        /// angular values by adding a constant to the linear ones.
        /// </summary>
        ut_SOLIDANGLE = 6,
        
        ut_ANGULARVELOCITY = 7,
        
        ut_ANGULARACCELERATION = 8,
        
        /// <summary>
        /// The area and volume kinds come after the motion kinds, at 9 and 10.
        /// </summary>
        ut_AREA = 9,
        
        ut_VOLUME = 10,
        
        ut_FORCE = 11,
        
        /// <summary>
        /// This is the highest defined unit kind. Values above 12 have no named member, but an
        /// integer cast still accepts them.
        /// </summary>
        ut_PRESSURE = 12,
    }
    
    /// <summary>
    ///Source Interface for CMMParameter
    ///</summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("89E16831-58FA-11D4-97A8-0010B50AA7D5")]
    public interface _ICMMParameterEvents {

        /// <summary>
        ///DispId for Event OnChanged
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [PreserveSig()]
        void OnChanged(int flag);

        /// <summary>
        ///DispId for Event OnChangeRequested
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [PreserveSig()]
        void OnChangeRequested([In, MarshalAs(UnmanagedType.Struct)] object newValue, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object bAccepted);
    }
    
    /// <summary>
    ///Source Interface for CMMParameters
    ///</summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("89E16830-58FA-11D4-97A8-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICMMParametersEvents {

        /// <summary>
        ///DispId for Event OnCMMParameterChanged
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [PreserveSig()]
        void OnCMMParameterChanged([In, MarshalAs(UnmanagedType.Interface)] ICMMParameter pParameter, int flag);

        /// <summary>
        ///DispId for Event OnCMMParameterChangeRequested
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [PreserveSig()]
        void OnCMMParameterChangeRequested([In, MarshalAs(UnmanagedType.Interface)] ICMMParameter pParameter, [In, MarshalAs(UnmanagedType.Struct)] object newValue, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object bAccepted);
    }
    
    /// <summary>
    ///Interface for  CMMParameter
    ///</summary>
    [ComImport]
    [TypeLibType(((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)))]
    [Guid("89E16801-58FA-11D4-97A8-0010B50AA7D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ICMMParameter_admin {

        /// <summary>
        ///CMMParameter.Fire_OnChangeForParent
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Fire_OnChangeForParent(int flag);

        /// <summary>
        ///CMMParameter.SetHoldEventsFiring
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHoldEventsFiring(bool bFlag);
    }
    
    /// <summary>
    ///Constants for CMMParameter categories
    ///</summary>
    [GuidAttribute("E88FC7FC-D254-4BE8-9105-10A63CF2659D")]
    public static class cpcsCMMParamCategories {

        /// <summary>
        ///For length measurement CMMParameters.
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpcsDistance = "Distance";

        /// <summary>
        ///For velocity parameters
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpcsVelocity = "Velocity";

        /// <summary>
        ///For acceleration parameters
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpcsAcceleration = "Acceleration";

        /// <summary>
        ///For trigger parameters
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpcsTrigger = "Trigger";

        /// <summary>
        ///For custom category
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpcsCustom = "Custom";

        /// <summary>
        ///For CMMParameters related to scanning
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpcsScanning = "Scan";

        /// <summary>
        ///For CMMParameters relating to 5-axis probes with head axis movement
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpcs5AxisScanning = "5-axis";

        /// <summary>
        ///For CMMParameters relating to machining
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpcsMilling = "Milling";
    }
    
    /// <summary>
    ///Constants for CMMParameter's Id
    ///</summary>
    [GuidAttribute("94D96482-CD4C-11D5-82C9-0010B50A8A38")]
    public static class cpsCMMParameters {

        /// <summary>
        ///Touch Point Approach Distance
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsApproachDistance = "SNSET/APPRCH";

        /// <summary>
        ///Touch Point Search Distance
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsSearchDistance = "SNSET/SEARCH";

        /// <summary>
        ///Touch Point Retract Distance
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsRetractDistance = "SNSET/RETRCT";

        /// <summary>
        ///Touch Point Clearance Distance
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsClearDistance = "SNSET/CLRSRF";

        /// <summary>
        ///Touch Point Depth Touch Distance
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsDepthDistance = "SNSET/DEPTH";

        /// <summary>
        ///CMMParameter related to fly radius
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsFlyRadius = "FLY/RADIUS";

        /// <summary>
        ///measure velocity parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsMeasureVelocity = "FEDRAT/MESVEL";

        /// <summary>
        ///positional velocity parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsPositionalVelocity = "FEDRAT/POSVEL";

        /// <summary>
        ///measure acceleration parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsMeasureAcceleration = "FEDRAT/MESACC";

        /// <summary>
        ///Positional acceleration parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsPositionalAcceleration = "FEDRAT/POSACC";

        /// <summary>
        ///Rotary table velocity parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsRotatyTableVelocity = "FEDRAT/ROTVEL";

        /// <summary>
        ///Probe enabling parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsProbeEnable = "PROBE/ENABLE";

        /// <summary>
        ///Backoff parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsBackoffEnable = "BACKOFF/ENABLE";

        /// <summary>
        ///Fine positioning parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsFinePositioningEnable = "FINEPOS/ENABLE";

        /// <summary>
        ///Joystick enable parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsJoystickEnable = "JOYSTICK/ENABLE";

        /// <summary>
        ///Joystick sensitivity parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsJoystickSensitivity = "JOYSTICK/SENSITIVITY";

        /// <summary>
        ///Auto orient enable parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsAutoOrient = "AutoOrient";

        /// <summary>
        ///Use safe distance UI for touch points
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsUseProbingSafeDistance = "UseProbingSafeDistance";

        /// <summary>
        ///Touch Point safe distance value
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsProbingSafeDistance = "ProbingSafeDistance";

        /// <summary>
        ///Use Touch Point UI for Depth Touch Point distance value
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsUseProbingDepth = "UseProbingDepth";

        /// <summary>
        ///Depth Touch Point distance value
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsProbingDepth = "ProbingDepth";

        /// <summary>
        ///Entity link parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsEntityLink = "EntityLink";

        /// <summary>
        ///Head positional Speed
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsPositionalHeadSpeed = "GoToPar.HeadSpeed";

        /// <summary>
        ///Head positional acceleration
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsPositionalHeadAccel = "GoToPar.HeadAccel";

        /// <summary>
        ///Positional head move per tip move
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsPositionalTipMoves = "GoToPar.TipMoves";

        /// <summary>
        ///Head measure Speed
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsMeasureHeadSpeed = "PtMeasPar.HeadSpeed";

        /// <summary>
        ///Head measure acceleration
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsMeasureHeadAccel = "PtMeasPar.HeadAccel";

        /// <summary>
        ///Measure head touch
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsMeasureHeadTouch = "PtMeasPar.HeadTouch";

        /// <summary>
        ///Scanning Speed
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParSpeed = "ScanPar.Speed";

        /// <summary>
        ///Corner Speed
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParKSpeed = "ScanPar.KSpeed";

        /// <summary>
        ///Scanning acceleration
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParAccel = "ScanPar.Accel";

        /// <summary>
        ///Corner acceleration
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParKAccel = "ScanPar.KAccel";

        /// <summary>
        ///Scanning Chordal Tolerance for measured surface.
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParChordalTol = "ScanPar.ChordalTol";

        /// <summary>
        ///Scanning point reduction.
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParFilter = "ScanPar.Filter";

        /// <summary>
        ///Six Axis Scan - stylus deflection to weld to feedback.
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParDeflection = "ScanPar.Deflection";

        /// <summary>
        /// The text is the exact key under which the setting is looked up, so spelling and case
        /// must stay as written. It follows the "ScanPar." prefix used by the other scanning
        /// settings.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParDeadZone = "ScanPar.DeadZone";

        /// <summary>
        ///Blend Distance for constant deflection side of Virtual Spring Lateral for tool offset
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParBlendDistance = "ScanPar.BlendDistance";

        /// <summary>
        ///Scanning Retract Distance
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParRetract = "ScanPar.Retract";

        /// <summary>
        ///Positional head Speed used during scanning
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParHeadSpeed = "ScanPar.HeadSpeed";

        /// <summary>
        ///Positional head acceleration used during scanning
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsScanParHeadAccel = "ScanPar.HeadAccel";

        /// <summary>
        ///Automatic Tool Change Parameter - short Name: AssyChg
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsAssemblyChange = "ToolPar.AssemblyChange";

        /// <summary>
        ///Inhibit Tool Change Parameter - short Name: Inhibit, 0 - turn off inhibit, 1 - turn on inhibit
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsToolInhibit = "ToolPar.Inhibit";

        /// <summary>
        ///Absolute Head Move Parameter
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cpsHeadOrientAbsolute = "Head.OrientAbsolute";

        /// <summary>
        ///Milling Spindle Speed
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cmsSpindleSpeed = "MillingPar.SpindleSpeed";

        /// <summary>
        ///Machining Feed Rate
        ///</summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string cmsFeedRate = "MillingPar.FeedRate";
    }
}
