#pragma warning disable 1591

namespace CMMDRIVER3SIMULLib
{
    
    
    /// <summary>
    /// Enum _CMMTYPE
    /// </summary>
    public enum _CMMTYPE
    {
        
        /// <summary>
        /// CMM_UNDEFINED is -1, so 0 is not a member of _CMMTYPE. A zero-initialised field
        /// therefore holds an unnamed value rather than CMM_UNDEFINED.
        /// </summary>
        CMM_UNDEFINED = -1,
        
        /// <summary>
        /// The machine type values are not contiguous: 1 and 2 for Cartesian machines, 11 for the
        /// arm, and 20 and 21 for theodolites. Casting an integer such as 3 or 12 gives an unnamed
        /// value, so validate with Enum.IsDefined before use.
        /// </summary>
        CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
        
        CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
        
        /// <summary>
        /// ARTICULATED_ARM is 11, which leaves a gap after the Cartesian values. Any new member
        /// must not take a number already used by another member.
        /// </summary>
        ARTICULATED_ARM = 11,
        
        /// <summary>
        /// THEODOLITE and CNC_THEODOLITE are 20 and 21. Code that switches on _CMMTYPE needs a
        /// separate case for each value, because the numbers are not ranges.
        /// </summary>
        THEODOLITE = 20,
        
        CNC_THEODOLITE = 21,
    }
    
    /// <summary>
    /// Enum ERROR_MAPPING_TYPE
    /// </summary>
    public enum ERROR_MAPPING_TYPE
    {
        
        /// <summary>
        /// CAN_ACCEPT_ERROR_MAP is 0, so it is the value seen when no mapping type has been
        /// assigned.
        /// </summary>
        CAN_ACCEPT_ERROR_MAP = 0,
        
        RECEIVES_ERROR_MAPPED_COORDS = 1,
        
        ERROR_MAPPING_INAPPROPRIATE = 2,
    }
    
    /// <summary>
    /// Enum VirtualCommand
    /// </summary>
    public enum VirtualCommand
    {
        
        /// <summary>
        /// VIRTUAL_OK is 0, so a VirtualCommand that was never set reads as OK rather than as a
        /// cancel or stop command.
        /// </summary>
        VIRTUAL_OK = 0,
        
        VIRTUAL_CANCEL = 1,
        
        /// <summary>
        /// VIRTUAL_CANCEL_ALL is a separate value from VIRTUAL_CANCEL at 1, so a check for cancel
        /// must test both numbers if both should stop work.
        /// </summary>
        VIRTUAL_CANCEL_ALL = 2,
        
        /// <summary>
        /// CANCEL_POINT through STOP_PROGRAM run from 3 to 7 in order. The numbers, not the member
        /// names, are what the other side of the interface receives.
        /// </summary>
        CANCEL_POINT = 3,
        
        RUN_PROGRAM = 4,
        
        STEP_PROGRAM = 5,
        
        PAUSE_PROGRAM = 6,
        
        STOP_PROGRAM = 7,
    }
    
    /// <summary>
    /// Enum SEVERITY
    /// </summary>
    public enum SEVERITY
    {
        
        /// <summary>
        /// WARNING is 0, so an unset SEVERITY reads as a warning. The members are not ordered by
        /// seriousness after FATAL, because CLEARED at 3 and BAD_POINT at 4 are larger than FATAL
        /// at 2. Do not compare severities with greater-than.
        /// </summary>
        WARNING = 0,
        
        SEVERE = 1,
        
        FATAL = 2,
        
        /// <summary>
        /// CLEARED is 3 and follows FATAL at 2. Treat it as its own state, not as a more serious
        /// level.
        /// </summary>
        CLEARED = 3,
        
        BAD_POINT = 4,
    }
    
    /// <summary>
    /// Enum _CNCSTATUS
    /// </summary>
    public enum _CNCSTATUS
    {
        
        /// <summary>
        /// BUSY is 0, so a _CNCSTATUS field that was never assigned reads as BUSY, not
        /// UNINITIALIZED. Code that tests for UNINITIALIZED will not see an unset value as
        /// uninitialised.
        /// </summary>
        BUSY = 0,
        
        UNINITIALIZED = 1,
        
        WAITING_FOR_COMMAND = 2,
        
        /// <summary>
        /// EMERGENCY_STOP_ON and ERROR_STATUS are the two values above WAITING_FOR_COMMAND. Their
        /// numbers must stay at 3 and 4 to match the other side of the interface.
        /// </summary>
        EMERGENCY_STOP_ON = 3,
        
        ERROR_STATUS = 4,
    }
    
    /// <summary>
    /// Enum CNCCOMPLETION
    /// </summary>
    public enum CNCCOMPLETION
    {
        
        /// <summary>
        /// MOVE_COMPLETE is 0, so an unset CNCCOMPLETION reads as a successful move. Code that
        /// stores a result should assign it explicitly, so that a missing result is not taken as
        /// success.
        /// </summary>
        MOVE_COMPLETE = 0,
        
        MOVE_CANCELED = 1,
        
        /// <summary>
        /// The collision, touch, boundary and probe head errors use 2 through 7. Code that groups
        /// them as failures must also include ERROR_UNSPECIFIED, because it is -1.
        /// </summary>
        ERROR_COLLISION_DETECTED = 2,
        
        ERROR_NO_TOUCH_DETECTED = 3,
        
        ERROR_TOUCH_DURING_BACKOFF = 4,
        
        ERROR_MOVE_OUTSIDE_BOUNDARY = 5,
        
        ERROR_PROBEHEAD_ERROR = 6,
        
        ERROR_ILLEGAL_TOUCH = 7,
        
        /// <summary>
        /// ERROR_UNSPECIFIED is negative and listed out of order. Each member's value is fixed
        /// explicitly, so adding or reordering members must keep every number exactly as it is. The
        /// values cross the COM boundary as plain integers, and a shifted number would be read as a
        /// different outcome.
        /// </summary>
        ERROR_UNSPECIFIED = -1,
        
        /// <summary>
        /// QUEUE_COMPLETE continues the positive numbering after ERROR_ILLEGAL_TOUCH at 7. A new
        /// completion code must take a free number and must not reuse 8 or -1.
        /// </summary>
        QUEUE_COMPLETE = 8,
    }
    
    /// <summary>
    /// Enum _ACTIVATE_SENSOR_RETVAL
    /// </summary>
    public enum _ACTIVATE_SENSOR_RETVAL
    {
        
        /// <summary>
        /// asr_DENIED is 0, so an unset _ACTIVATE_SENSOR_RETVAL reads as denied rather than OK.
        /// asr_OK is 2, not 0.
        /// </summary>
        asr_DENIED = 0,
        
        asr_NOT_FOUND = 1,
        
        asr_OK = 2,
    }
    
    /// <summary>
    /// Enum CNCMode
    /// </summary>
    public enum CNCMode
    {
        
        /// <summary>
        /// MANUAL is 0 and is therefore the default CNCMode.
        /// </summary>
        MANUAL = 0,
        
        AUTOMATIC = 1,
    }
    
    /// <summary>
    /// Enum PLAY_SOUND_TYPE
    /// </summary>
    public enum PLAY_SOUND_TYPE
    {
        
        /// <summary>
        /// PLAY_SOUND_SYNCHRONOUS is 0 and is therefore the default when no type is given.
        /// </summary>
        PLAY_SOUND_SYNCHRONOUS = 0,
        
        PLAY_SOUND_SYNCHRONOUS_WITH_PREVIOUS = 1,
        
        PLAY_SOUND_ASYNCHRONOUS = 2,
    }
    
    /// <summary>
    /// Enum PROBECOMPENSATION_TYPE
    /// </summary>
    public enum PROBECOMPENSATION_TYPE
    {
        
        /// <summary>
        /// PROBECOMP_ON is 0, so default(PROBECOMPENSATION_TYPE) means compensation is on. This is
        /// the reverse of the usual off-equals-zero reading, so a value that is never set turns
        /// compensation on.
        /// </summary>
        PROBECOMP_ON = 0,
        
        PROBECOMP_OFF = 1,
    }
    
    /// <summary>
    /// Enum UNCOMPENSATE_TYPE
    /// </summary>
    public enum UNCOMPENSATE_TYPE
    {
        
        /// <summary>
        /// This enum has no member with value 0, so default(UNCOMPENSATE_TYPE) and an uninitialised
        /// field hold 0, which is not a named value. Check for DEVICE_REPOSITION explicitly rather
        /// than relying on the default.
        /// </summary>
        DEVICE_REPOSITION = 1,
    }
    
    /// <summary>
    /// The ISynchronousCNCCall interface.
    /// Interface automation exposed by SynchronousCNCCallClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3CFF11BA-EAAC-11D3-A051-0060B057490A")]
    public interface ISynchronousCNCCall
    {
        
        /// <summary>
        /// Invokes the WaitForCompletion method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <returns>The WaitForCompletion method returns a status status.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        CMMDRIVER3SIMULLib.status WaitForCompletion();
        
        /// <summary>
        /// Invokes the Home method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <returns>The Home method returns a status status.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        CMMDRIVER3SIMULLib.status Home();
        
        /// <summary>
        /// Invokes the RapidMoveTo method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="X">Mapped to the type double.</param>
        /// <param name="Y">Mapped to the type double.</param>
        /// <param name="Z">Mapped to the type double.</param>
        /// <returns>The RapidMoveTo method returns a status status.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        CMMDRIVER3SIMULLib.status RapidMoveTo(
                [System.Runtime.InteropServices.InAttribute()] double X, 
                [System.Runtime.InteropServices.InAttribute()] double Y, 
                [System.Runtime.InteropServices.InAttribute()] double Z);
        
        /// <summary>
        /// Invokes the MeasureTo method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="X">Mapped to the type double.</param>
        /// <param name="Y">Mapped to the type double.</param>
        /// <param name="Z">Mapped to the type double.</param>
        /// <param name="I">Mapped to the type double.</param>
        /// <param name="J">Mapped to the type double.</param>
        /// <param name="K">Mapped to the type double.</param>
        /// <returns>The MeasureTo method returns a status status.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        CMMDRIVER3SIMULLib.status MeasureTo(
                [System.Runtime.InteropServices.InAttribute()] double X, 
                [System.Runtime.InteropServices.InAttribute()] double Y, 
                [System.Runtime.InteropServices.InAttribute()] double Z, 
                [System.Runtime.InteropServices.InAttribute()] double I, 
                [System.Runtime.InteropServices.InAttribute()] double J, 
                [System.Runtime.InteropServices.InAttribute()] double K);
        
        /// <summary>
        /// Invokes the MultipointMove method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="arrayofPoint">Mapped to the type object as a VARIANT.</param>
        /// <returns>The MultipointMove method returns a status status.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        CMMDRIVER3SIMULLib.status MultipointMove(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object arrayofPoint);
        
        /// <summary>
        /// Invokes the SafeMoveTo method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="X">Mapped to the type double.</param>
        /// <param name="Y">Mapped to the type double.</param>
        /// <param name="Z">Mapped to the type double.</param>
        /// <returns>The SafeMoveTo method returns a status status.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        CMMDRIVER3SIMULLib.status SafeMoveTo(
                [System.Runtime.InteropServices.InAttribute()] double X, 
                [System.Runtime.InteropServices.InAttribute()] double Y, 
                [System.Runtime.InteropServices.InAttribute()] double Z);
        
        /// <summary>
        /// Invokes the TouchPoint method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="X">Mapped to the type double.</param>
        /// <param name="Y">Mapped to the type double.</param>
        /// <param name="Z">Mapped to the type double.</param>
        /// <returns>The TouchPoint method returns a status status.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        CMMDRIVER3SIMULLib.status TouchPoint(
                [System.Runtime.InteropServices.InAttribute()] double X, 
                [System.Runtime.InteropServices.InAttribute()] double Y, 
                [System.Runtime.InteropServices.InAttribute()] double Z);
    }
    
    /// <summary>
    /// The ICMMProtocolScriptConfigurator interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3CFF11B8-EAAC-11D3-A051-0060B057490A")]
    public interface ICMMProtocolScriptConfigurator : CMMProtocolLib.ICMMProtocolConfigurator
    {
        
        /// <summary>
        /// Invokes the Configure method.
        /// </summary>
        /// <returns>The Configure method is void.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        void Configure();
        
        /// <summary>
        /// Gets the CMMProtocol property.
        /// </summary>
        /// <returns>The GetCMMProtocol property is an object of the type CMMProtocolLib.CMMProtocol_dummy.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        CMMProtocolLib.CMMProtocol_dummy CMMProtocol
        {
            // The getter repeats the property's DispId. A dispatch caller resolves the member by
            // this number, so the property and its accessor must carry the same value.
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Gets or sets the ScriptFilename property.
        /// </summary>
        /// <returns>The GetScriptFilename property is a string mapped as a BSTR.
        /// The SetScriptFilename property parameter is a string mapped as a BSTR.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        string ScriptFilename
        {
            // The getter and setter share DispId 1610809344. Over IDispatch they are told apart by
            // the kind of call, get or put, not by the id. Changing one without the other breaks
            // late-bound access.
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the file name in as a BSTR, the same mapping the getter uses for
            // its return. Both sides must keep the same string type for the value to round-trip.
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// The DebugClass class.
    /// These interfaces are implemented by the type, refer to corresponding default interfaces: IDebugStreamRalrivik
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3CFF11BC-EAAC-11D3-A051-0060B057490A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DebugClass : PelviVo.IDebugStreamRalrivik, Debug
    {

        /// <summary>
        /// Invokes the Print method exposed by DebugClass
        /// </summary>
        /// <param name="bsMsg">Mapped to the type string as a BSTR.</param>
        /// <returns>The Print method is void.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Print([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string bsMsg);
        
        /// <summary>
        /// Invokes the Clear method exposed by DebugClass
        /// </summary>
        /// <returns>The Clear method is void.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// The ProbeHeadForScriptClass class.
    /// These interfaces are implemented by the type, refer to corresponding default interfaces: IIndexableProbeHeadProtocol
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3CFF11B9-EAAC-11D3-A051-0060B057490A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CMMProtocolLib._IIndexableProbeHeadProtocolEvents, Interop.CMMProtocolLib, Version=1.0.1541.502, Culture=neutral, PublicKeyToken=0e1ef4304e06d3e2\0\0")]
    public class ProbeHeadForScriptClass : CMMProtocolLib.IIndexableProbeHeadProtocol, ProbeHeadForScript, CMMProtocolLib._IIndexableProbeHeadProtocolEvents_Event
    {

        /// <summary>
        /// Invokes the SetAngles method exposed by ProbeHeadForScriptClass
        /// </summary>
        /// <param name="A">Mapped to the type double.</param>
        /// <param name="B">Mapped to the type double.</param>
        /// <returns>The SetAngles method returns a status CMMProtocolLib.status.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern CMMProtocolLib.status SetAngles(
                [System.Runtime.InteropServices.InAttribute()] double A, 
                [System.Runtime.InteropServices.InAttribute()] double B);
        
        /// <summary>
        /// Invokes the GetAngles method exposed by ProbeHeadForScriptClass
        /// </summary>
        /// <param name="A">Mapped to the type double.</param>
        /// <param name="B">Mapped to the type double.</param>
        /// <returns>The GetAngles method is void.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void GetAngles(
                out double A, 
                out double B);
        
        /// <summary>
        /// Invokes the AnglesAreTrusted method exposed by ProbeHeadForScriptClass
        /// </summary>
        /// <param name="TrustInitialValues">Mapped to the type bool.</param>
        /// <returns>The AnglesAreTrusted method returns a bool bool.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern bool AnglesAreTrusted(
                [System.Runtime.InteropServices.InAttribute()] bool TrustInitialValues);
    }
    
    /// <summary>
    /// The SynchronousCNCCallClass class.
    /// These interfaces are implemented by the type, refer to corresponding default interfaces: ISynchronousCNCCall
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3CFF11BB-EAAC-11D3-A051-0060B057490A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SynchronousCNCCallClass : ISynchronousCNCCall, SynchronousCNCCall
    {

        /// <summary>
        /// Invokes the WaitForCompletion method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <returns>The WaitForCompletion method returns a status status.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern CMMDRIVER3SIMULLib.status WaitForCompletion();
        
        /// <summary>
        /// Invokes the Home method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <returns>The Home method returns a status status.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern CMMDRIVER3SIMULLib.status Home();
        
        /// <summary>
        /// Invokes the RapidMoveTo method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="X">Mapped to the type double.</param>
        /// <param name="Y">Mapped to the type double.</param>
        /// <param name="Z">Mapped to the type double.</param>
        /// <returns>The RapidMoveTo method returns a status status.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern CMMDRIVER3SIMULLib.status RapidMoveTo(
                [System.Runtime.InteropServices.InAttribute()] double X, 
                [System.Runtime.InteropServices.InAttribute()] double Y, 
                [System.Runtime.InteropServices.InAttribute()] double Z);
        
        /// <summary>
        /// Invokes the MeasureTo method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="X">Mapped to the type double.</param>
        /// <param name="Y">Mapped to the type double.</param>
        /// <param name="Z">Mapped to the type double.</param>
        /// <param name="I">Mapped to the type double.</param>
        /// <param name="J">Mapped to the type double.</param>
        /// <param name="K">Mapped to the type double.</param>
        /// <returns>The MeasureTo method returns a status status.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern CMMDRIVER3SIMULLib.status MeasureTo(
                [System.Runtime.InteropServices.InAttribute()] double X, 
                [System.Runtime.InteropServices.InAttribute()] double Y, 
                [System.Runtime.InteropServices.InAttribute()] double Z, 
                [System.Runtime.InteropServices.InAttribute()] double I, 
                [System.Runtime.InteropServices.InAttribute()] double J, 
                [System.Runtime.InteropServices.InAttribute()] double K);
        
        /// <summary>
        /// Invokes the MultipointMove method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="arrayofPoint">Mapped to the type object as a VARIANT.</param>
        /// <returns>The MultipointMove method returns a status status.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern CMMDRIVER3SIMULLib.status MultipointMove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object arrayofPoint);
        
        /// <summary>
        /// Invokes the SafeMoveTo method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="X">Mapped to the type double.</param>
        /// <param name="Y">Mapped to the type double.</param>
        /// <param name="Z">Mapped to the type double.</param>
        /// <returns>The SafeMoveTo method returns a status status.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern CMMDRIVER3SIMULLib.status SafeMoveTo(
                [System.Runtime.InteropServices.InAttribute()] double X, 
                [System.Runtime.InteropServices.InAttribute()] double Y, 
                [System.Runtime.InteropServices.InAttribute()] double Z);
        
        /// <summary>
        /// Invokes the TouchPoint method exposed by SynchronousCNCCallClass
        /// </summary>
        /// <param name="X">Mapped to the type double.</param>
        /// <param name="Y">Mapped to the type double.</param>
        /// <param name="Z">Mapped to the type double.</param>
        /// <returns>The TouchPoint method returns a status status.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern CMMDRIVER3SIMULLib.status TouchPoint(
                [System.Runtime.InteropServices.InAttribute()] double X, 
                [System.Runtime.InteropServices.InAttribute()] double Y, 
                [System.Runtime.InteropServices.InAttribute()] double Z);
    }
}
#pragma warning restore 1591
