/*
 * Declares the managed side of a COM type library for a coordinate-measuring simulator: two
 * creatable classes, the interfaces they expose, several OLE windowing interfaces and the enums
 * passed across the boundary. Every method body lives in the COM server. The extern members marked
 * InternalCall are routed by the runtime callable wrapper, so a call on CMMSimulatorClass goes to
 * the COM object whose class identifier is in its Guid attribute. Strings cross as BSTRs, object
 * arguments as VARIANTs and interface arguments as COM interface pointers. Member order, Guid
 * values, DispIds and enum values here must match the server, so none of them can be freely
 * edited.
 */
namespace CMMSIMULATIONLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with FCanCreate lets new CMMSimulatorClass() create the COM object from this Guid.
    /// ClassInterfaceType.None generates no class interface, so callers reach the members through
    /// the interfaces the class lists. The ComSourceInterfaces string is a list of event interface
    /// names separated by null characters and closed by two nulls, which is what the trailing \0\0
    /// supplies.
    /// </summary>
    [ComImport()]
    [GuidAttribute("8EAD4CD7-5BE0-463A-B658-B2F07D0DC0EF")]
    [ComSourceInterfacesAttribute("CMMSIMULATIONLib._ICMMSimulatorEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class CMMSimulatorClass : ICMMSimulator, CMMSimulator, _ICMMSimulatorEvents_Event {
        
        /// <summary>
        /// Each DispId in this class equals the one on the same-named ICMMSimulator member, for
        /// example 1610743808 on LoadKinematicsInteractive in both places. Without PreserveSig, a
        /// failing HRESULT from the server surfaces as a managed exception rather than as a return
        /// code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743808)]
        public virtual extern void LoadKinematicsInteractive();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743809)]
        public virtual extern void LoadCMMConfiguration([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string cmmconfigurationFile);

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so this one
        /// parameter can carry any value a VARIANT can hold. A managed string, for example, arrives
        /// as a BSTR variant. Which kinds are accepted is decided by the server.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743810)]
        public virtual extern void Load([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object streamOrFilename);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743811)]
        public virtual extern void replace_probedatabase_interactively();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743812)]
        public virtual extern void import_probedatabase_interactively();

        /// <summary>
        /// Takes the same VARIANT-marshalled argument form as Load, so the same range of managed
        /// values can be passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743813)]
        public virtual extern void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object streamOrFilename);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743814)]
        public virtual extern void SaveConfigurationInteractive();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743815)]
        public virtual extern void SaveDefaultConfiguration();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743817)]
        public virtual extern void InstallProbeHead([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string probeHeadID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743818)]
        public virtual extern void InstallStandardProbe([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string probeAssemblyOrStdName);

        /// <summary>
        /// The bool is the method's retval. The wrapper consumes the HRESULT itself, so a failure
        /// raises an exception instead of returning false.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743819)]
        public virtual extern bool ProbeStructureExists([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string probeNameOrVCARD);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743834)]
        public virtual extern void ResetStatistics();

        /// <summary>
        /// X, Y and Z are doubles passed by value. coordType crosses as its underlying int, so its
        /// numeric value must match the server's enumeration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743844)]
        public virtual extern void MoveProbe([InAttribute()] double X, [InAttribute()] double Y, [InAttribute()] double Z, cmms_MOVETYPE coordType);

        /// <summary>
        /// A and B are doubles passed by value. option is an enum that crosses as an int, like
        /// coordType in MoveProbe.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743845)]
        public virtual extern void RotateProbe([InAttribute()] double A, [InAttribute()] double B, [InAttribute()] cmms_ROTATEHEADOPTION option);

        /// <summary>
        /// The return attribute makes the result come back as a BSTR, which the marshaller converts
        /// to a managed string and then frees. That result has the same string type as the address
        /// parameters of MachineAxisType, GetMachineAxis and SetMachineAxis.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743847)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MachineAxisAddress([InAttribute()] int axis_number);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743848)]
        public virtual extern cmms_AXIS_TYPE MachineAxisType([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string address);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743849)]
        public virtual extern double GetMachineAxis([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string axis_address);

        /// <summary>
        /// abs_value is a double passed by value alongside the BSTR address. Nothing is returned,
        /// so success shows only as the absence of an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743850)]
        public virtual extern void SetMachineAxis([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string axis_address, [InAttribute()] double abs_value);

        /// <summary>
        /// machine_orientation crosses as a COM interface pointer typed from the PROBEPATHLIB
        /// interop assembly, and real_time_update as a boolean flag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743851)]
        public virtual extern void SetMachineOrientation([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PROBEPATHLIB.MachineOrientationData machine_orientation, [InAttribute()] bool real_time_update);

        /// <summary>
        /// Both arguments are COM interface pointers from other interop libraries, PROBEPATHLIB and
        /// pwiCOMGeometry, so those assemblies must be referenced alongside this one for the call
        /// to compile.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743854)]
        public virtual extern void SimulateProbePath([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PROBEPATHLIB.ProbePath path, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] pwiCOMGeometry.ITransform datum);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743856)]
        public virtual extern void Stop();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743862)]
        public virtual extern void ResetMachineOrientation();

        /// <summary>
        /// X, Y, Z and i, j, k are six separate doubles passed by value. The call returns nothing
        /// beyond the HRESULT, which the wrapper handles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743867)]
        public virtual extern void TakeContactPoint([InAttribute()] double X, [InAttribute()] double Y, [InAttribute()] double Z, [InAttribute()] double i, [InAttribute()] double j, [InAttribute()] double k);
    }
    
    /// <summary>
    /// Enum values cross COM as integers, so the explicit numbers here (0, 1 and 2), not the member
    /// names or their order, must match the server.
    /// </summary>
    public enum _ACTIVATE_SENSOR_RETVAL {
        
        asr_DENIED = 0,
        
        asr_NOT_FOUND = 1,
        
        asr_OK = 2,
    }
    
    /// <summary>
    /// With TypeLibTypeFlags.FDual and no InterfaceType attribute, a ComImport interface defaults
    /// to dual. Its vtable slots therefore follow the declaration order below, after the IDispatch
    /// methods. Reordering members here would make early-bound calls reach a different server
    /// method.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("4D5CC109-AC77-4043-9E8C-92E23F8AE136")]
    public interface ICMMSimulator {
        /// <summary>
        /// Every member repeats the DispId used on CMMSimulatorClass, for example 1610743813 for
        /// Save in both places.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743808)]
        void LoadKinematicsInteractive();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743809)]
        void LoadCMMConfiguration([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string cmmconfigurationFile);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743810)]
        void Load([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object streamOrFilename);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743811)]
        void replace_probedatabase_interactively();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743812)]
        void import_probedatabase_interactively();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743813)]
        void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object streamOrFilename);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743814)]
        void SaveConfigurationInteractive();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743815)]
        void SaveDefaultConfiguration();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743817)]
        void InstallProbeHead([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string probeHeadID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743818)]
        void InstallStandardProbe([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string probeAssemblyOrStdName);

        /// <summary>
        /// The bool is the COM method's retval. A failed HRESULT raises an exception instead of
        /// producing false.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743819)]
        bool ProbeStructureExists([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string probeNameOrVCARD);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743834)]
        void ResetStatistics();

        /// <summary>
        /// Most neighbouring DispIds step by one, but some do not: ResetStatistics has 1610743834
        /// and this member has 1610743844. Only the value identifies the member, not whether the
        /// numbers are contiguous.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743844)]
        void MoveProbe([InAttribute()] double X, [InAttribute()] double Y, [InAttribute()] double Z, cmms_MOVETYPE coordType);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743845)]
        void RotateProbe([InAttribute()] double A, [InAttribute()] double B, [InAttribute()] cmms_ROTATEHEADOPTION option);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743847)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MachineAxisAddress([InAttribute()] int axis_number);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743848)]
        cmms_AXIS_TYPE MachineAxisType([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string address);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743849)]
        double GetMachineAxis([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string axis_address);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743850)]
        void SetMachineAxis([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string axis_address, [InAttribute()] double abs_value);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743851)]
        void SetMachineOrientation([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PROBEPATHLIB.MachineOrientationData machine_orientation, [InAttribute()] bool real_time_update);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743854)]
        void SimulateProbePath([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PROBEPATHLIB.ProbePath path, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] pwiCOMGeometry.ITransform datum);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743856)]
        void Stop();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743862)]
        void ResetMachineOrientation();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743867)]
        void TakeContactPoint([InAttribute()] double X, [InAttribute()] double Y, [InAttribute()] double Z, [InAttribute()] double i, [InAttribute()] double j, [InAttribute()] double k);
    }
    
    /// <summary>
    /// Each member carries an explicit value from 0 to 7. Adding or reordering members leaves the
    /// existing numbers the COM side sees unchanged, but editing a value does not.
    /// </summary>
    public enum VirtualCommand {
        
        VIRTUAL_OK = 0,
        
        VIRTUAL_CANCEL = 1,
        
        VIRTUAL_CANCEL_ALL = 2,
        
        CANCEL_POINT = 3,
        
        RUN_PROGRAM = 4,
        
        STEP_PROGRAM = 5,
        
        PAUSE_PROGRAM = 6,
        
        STOP_PROGRAM = 7,
    }
    
    public enum PLAY_SOUND_TYPE {
        
        PLAY_SOUND_SYNCHRONOUS = 0,
        
        PLAY_SOUND_SYNCHRONOUS_WITH_PREVIOUS = 1,
        
        PLAY_SOUND_ASYNCHRONOUS = 2,
    }
    
    public enum CNCMode {
        
        MANUAL = 0,
        
        AUTOMATIC = 1,
    }
    
    public enum SEVERITY {
        
        WARNING = 0,
        
        SEVERE = 1,
        
        FATAL = 2,
        
        CLEARED = 3,
        
        BAD_POINT = 4,
    }
    
    /// <summary>
    /// The values run from 0 to 8 plus -1. Comparisons and casts use the numbers, not the
    /// declaration order, so QUEUE_COMPLETE is 8 even though it is listed after ERROR_UNSPECIFIED.
    /// </summary>
    public enum CNCCOMPLETION {
        
        MOVE_COMPLETE = 0,
        
        MOVE_CANCELED = 1,
        
        ERROR_COLLISION_DETECTED = 2,
        
        ERROR_NO_TOUCH_DETECTED = 3,
        
        ERROR_TOUCH_DURING_BACKOFF = 4,
        
        ERROR_MOVE_OUTSIDE_BOUNDARY = 5,
        
        ERROR_PROBEHEAD_ERROR = 6,
        
        ERROR_ILLEGAL_TOUCH = 7,
        
        /// <summary>
        /// -1 is the only negative value here. A check such as (int)completion &gt;= 0 therefore
        /// excludes ERROR_UNSPECIFIED while admitting every other named member.
        /// </summary>
        ERROR_UNSPECIFIED = -1,
        
        QUEUE_COMPLETE = 8,
    }
    
    public enum PROBECOMPENSATION_TYPE {
        
        PROBECOMP_ON = 0,
        
        PROBECOMP_OFF = 1,
    }
    
    /// <summary>
    /// The only member starts at 1 and nothing is named 0, so default(UNCOMPENSATE_TYPE) is 0, a
    /// value with no name.
    /// </summary>
    public enum UNCOMPENSATE_TYPE {
        
        DEVICE_REPOSITION = 1,
    }
    
    public enum ERROR_MAPPING_TYPE {
        
        CAN_ACCEPT_ERROR_MAP = 0,
        
        RECEIVES_ERROR_MAPPED_COORDS = 1,
        
        ERROR_MAPPING_INAPPROPRIATE = 2,
    }
    
    /// <summary>
    /// InterfaceIsIUnknown means calls go only through the vtable. The method carries no DispId and
    /// is matched to the server by its position.
    /// </summary>
    [Guid("8D7477F3-3777-4565-AD5B-D25ECAD1E60C")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExtendedErrorHandler {
        
        /// <summary>
        /// The bool is the method's retval. a_error crosses as its integer value; for example,
        /// ERROR_UNSPECIFIED arrives as -1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool OnExtendedCNCError([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string a_error_desc, [InAttribute()] CNCCOMPLETION a_error, [InAttribute()] bool a_critical, [InAttribute()] bool a_started_in_error, [InAttribute()] int a_error_number);
    }
    
    /// <summary>
    /// COM interop lays out only the members declared on an interface itself. The two IOleWindow
    /// methods are therefore declared again first, in the base order, before this interface's own
    /// methods. Removing them would shift every later vtable slot by two.
    /// </summary>
    [Guid("00000117-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleInPlaceActiveObject : IOleWindow {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetWindow([OutAttribute()] [ComAliasNameAttribute("CMMSIMULATIONLib.wireHWND")] IntPtr phwnd);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ContextSensitiveHelp([InAttribute()] int fEnterMode);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoteTranslateAccelerator();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnFrameWindowActivate([InAttribute()] int fActivate);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnDocWindowActivate([InAttribute()] int fActivate);

        /// <summary>
        /// prcBorder and riid are passed by reference as pointers to tagRECT and Guid. pUIWindow
        /// crosses as an interface pointer of the type declared just below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoteResizeBorder([InAttribute()] ref tagRECT prcBorder, [InAttribute()] ref Guid riid, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IOleInPlaceUIWindow pUIWindow, [InAttribute()] int fFrameWindow);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EnableModeless([InAttribute()] int fEnable);
    }
    
    /// <summary>
    /// Like IOleInPlaceActiveObject, this interface repeats GetWindow and ContextSensitiveHelp
    /// first, so GetBorder lands in the slot right after them.
    /// </summary>
    [Guid("00000115-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleInPlaceUIWindow : IOleWindow {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetWindow([OutAttribute()] [ComAliasNameAttribute("CMMSIMULATIONLib.wireHWND")] IntPtr phwnd);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ContextSensitiveHelp([InAttribute()] int fEnterMode);

        /// <summary>
        /// GetBorder uses a true out parameter, so the callee fills the tagRECT and the caller need
        /// not initialize it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetBorder(out tagRECT lprectBorder);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RequestBorderSpace([InAttribute()] ref tagRECT pborderwidths);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetBorderSpace([InAttribute()] ref tagRECT pborderwidths);

        /// <summary>
        /// pszObjName crosses as a null-terminated UTF-16 string (LPWStr) rather than as a BSTR,
        /// unlike the string parameters on ICMMSimulator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetActiveObject([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IOleInPlaceActiveObject pActiveObject, [InAttribute()] [MarshalAsAttribute(UnmanagedType.LPWStr)] string pszObjName);
    }
    
    /// <summary>
    /// This is the base of the two OLE interfaces above. ComConversionLoss marks that some type
    /// information could not be represented when the interface was converted to managed form.
    /// </summary>
    [Guid("00000114-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLossAttribute()]
    public interface IOleWindow {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetWindow([OutAttribute()] [ComAliasNameAttribute("CMMSIMULATIONLib.wireHWND")] IntPtr phwnd);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ContextSensitiveHelp([InAttribute()] int fEnterMode);
    }
    
    /// <summary>
    /// The values are sparse: -1, 1, 2, 11, 20 and 21. Casting an integer such as 3 from the server
    /// gives a legal _CMMTYPE value with no name, so a switch over it falls through to its default
    /// branch.
    /// </summary>
    public enum _CMMTYPE {
        
        CMM_UNDEFINED = -1,
        
        CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
        
        CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
        
        ARTICULATED_ARM = 11,
        
        THEODOLITE = 20,
        
        CNC_THEODOLITE = 21,
    }
    
    /// <summary>
    /// The interface is declared IUnknown-based even though its type-library flags say dual. The
    /// runtime therefore calls the property through vtable slots in declaration order, getter first
    /// and setter second.
    /// </summary>
    [Guid("4D5CC10A-AC77-4043-9E8C-92E23F8AE136")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProbeHeadProtocolSimulator {
        /// <summary>
        /// The getter and setter share one DispId, the usual form for a COM property whose get and
        /// put differ only by invocation kind.
        /// </summary>
        [DispIdAttribute(1610678272)]
        bool AnimatedMode {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610678272)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610678272)]
            [param: InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Like CMMSimulatorClass, this class is creatable from its Guid and generates no class
    /// interface. Its methods are reached through PROBEDATABASELib.IProbeStructureBuilder, an
    /// interface from another interop assembly.
    /// </summary>
    [ComImport()]
    [GuidAttribute("24B9860D-919B-48C7-8AF4-6A85C6B268C3")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class ProbeStructureBuilderClass : PROBEDATABASELib.IProbeStructureBuilder, ProbeStructureBuilder {
        
        /// <summary>
        /// probeName crosses as a BSTR. The shape methods below take their geometry as plain
        /// doubles and their colour and material as ints, all passed by value, with no conversion
        /// on the managed side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743808)]
        public virtual extern void StartProbeBuilder([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string probeName);

        /// <summary>
        /// The seven arguments are passed in the order shown: five doubles, then colour and
        /// material as ints. Swapping positions changes what the server receives, because nothing
        /// names them across COM.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743809)]
        public virtual extern void addTip([InAttribute()] double I, [InAttribute()] double J, [InAttribute()] double K, [InAttribute()] double radius, [InAttribute()] double Length, [InAttribute()] int colour, [InAttribute()] int material);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743810)]
        public virtual extern void addSphere([InAttribute()] double X, [InAttribute()] double Y, [InAttribute()] double Z, [InAttribute()] double radius, [InAttribute()] int colour, [InAttribute()] int material);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743811)]
        public virtual extern void addCylinder([InAttribute()] double topX, [InAttribute()] double topY, [InAttribute()] double topZ, [InAttribute()] double bottomX, [InAttribute()] double bottomY, [InAttribute()] double bottomZ, [InAttribute()] double radius, [InAttribute()] int colour, [InAttribute()] int material);

        /// <summary>
        /// addCone takes a separate radius for each end, topRadius and boottomRadius, whereas
        /// addCylinder shares one radius between its top and bottom points.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743812)]
        public virtual extern void addCone([InAttribute()] double topX, [InAttribute()] double topY, [InAttribute()] double topZ, [InAttribute()] double topRadius, [InAttribute()] double bottomX, [InAttribute()] double bottomY, [InAttribute()] double bottomZ, [InAttribute()] double boottomRadius, [InAttribute()] int colour, [InAttribute()] int material);

        /// <summary>
        /// saveProbe is the only argument in this class without InAttribute. For a bool passed by
        /// value this makes no difference, since a value parameter only travels into the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743813)]
        public virtual extern void EndProbeBuilder(bool saveProbe);

        /// <summary>
        /// pUserData is a ref object marshalled as a VARIANT, so the server receives a pointer to a
        /// VARIANT rather than a VARIANT by value. With only InAttribute, changes the server makes
        /// are not copied back into the managed variable. probeComponentType crosses as the int of
        /// a PROBEDATABASELib enum.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743814)]
        public virtual extern void startElement([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] ref object pUserData, [InAttribute()] PROBEDATABASELib.PROBECOMPONENT_TYPE probeComponentType);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743815)]
        public virtual extern void endElement();
    }
}
