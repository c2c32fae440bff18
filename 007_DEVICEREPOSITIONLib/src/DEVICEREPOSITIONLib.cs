/*
 * Declares the managed COM interop surface for a device-repositioning component.
 * RePositionMatrixClass is a creatable COM class whose extern methods the runtime forwards to the
 * COM object. The IDispatch event interfaces, with their matching delegates, let the server's
 * callbacks reach managed handlers by dispatch ID, so those IDs and signatures must stay in step
 * with the server. The enums and structs carry the component's result and state codes, plus
 * standard Win32 and COM data, across the boundary. Five enums have a twin under another name with
 * member-for-member identical values, so a value cast from one to its twin keeps its meaning.
 */
namespace DEVICEREPOSITIONLib {
    
    
    /// <summary>
    ///class RePositionMatrixClass
    ///</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("724E801C-3CB2-4D53-A743-97672A6AE12A")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("DEVICEREPOSITIONLib._IRePositionMatrixEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class RePositionMatrixClass : IRePositionMatrix, RePositionMatrix, _IRePositionMatrixEvents_Event {
        
        /// <summary>
        /// Because the class is ComImport and the method is extern with InternalCall, the runtime
        /// supplies the body and the call goes straight to the COM object. The four results come
        /// back as plain doubles through out parameters in a single call. The dispatch ID must
        /// match the server's for late-bound callers, so it must not be renumbered.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviation(out double pdblX, out double pdblY, out double pdblZ, out double pdblTotal);
        
        /// <summary>
        /// Returns the same four outputs as GetDeviation, but each one is marshaled as a VARIANT
        /// (UnmanagedType.Struct on object). Managed callers therefore receive boxed values, and an
        /// unbox such as (double)pvardblX succeeds only when the VARIANT the server filled holds a
        /// double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviationV([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvardblX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvardblY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvardblZ, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvardblTotal);
        
        /// <summary>
        /// Passes nID by value to the COM object and returns its answer. With no MarshalAs on the
        /// return, COM interop marshals the bool as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsDependantOnElementID([System.Runtime.InteropServices.InAttribute()] int nID);
    }
    
    /// <summary>
    ///enum SEVERITY
    ///</summary>
    public enum SEVERITY : int {
        /// <summary>
        /// Numeric order is not a severity scale past FATAL. CLEARED (3) and BAD_POINT (4) sort
        /// above FATAL (2), so a test such as value &gt;= SEVERE also matches both of them.
        /// </summary>
        WARNING = 0,
        SEVERE = 1,
        FATAL = 2,
        CLEARED = 3,
        BAD_POINT = 4,
    }
    
    /// <summary>
    ///enum UNCOMPENSATE_TYPE
    ///</summary>
    public enum UNCOMPENSATE_TYPE : int {
        /// <summary>
        /// The only member starts at 1, so default(UNCOMPENSATE_TYPE), which is 0, matches no named
        /// member.
        /// </summary>
        DEVICE_REPOSITION = 1,
    }
    
    /// <summary>
    ///enum VirtualCommand
    ///</summary>
    public enum VirtualCommand : int {
        /// <summary>
        /// VIRTUAL_OK and VIRTUAL_CANCEL share the numbers 0 and 1 with virtualcommand_OK and
        /// virtualcommand_CANCEL further down. Values from 2 up have no counterpart there, so
        /// casting them across gives unnamed values.
        /// </summary>
        VIRTUAL_OK = 0,
        VIRTUAL_CANCEL = 1,
        VIRTUAL_CANCEL_ALL = 2,
        CANCEL_POINT = 3,
        RUN_PROGRAM = 4,
        STEP_PROGRAM = 5,
        PAUSE_PROGRAM = 6,
        STOP_PROGRAM = 7,
    }
    
    /// <summary>
    ///enum _ACTIVATE_SENSOR_RETVAL
    ///</summary>
    public enum _ACTIVATE_SENSOR_RETVAL : int {
        /// <summary>
        /// DENIED is 0, the default, so an unset result reads as denied rather than as success.
        /// Success has to be tested against asr_OK (2).
        /// </summary>
        asr_DENIED = 0,
        asr_NOT_FOUND = 1,
        asr_OK = 2,
    }
    
    /// <summary>
    ///enum _CMMTYPE
    ///</summary>
    public enum _CMMTYPE : int {
        /// <summary>
        /// The values are sparse (-1, 1, 2, 11, 20, 21), so this enum cannot index an array or be
        /// walked by incrementing. -1 marks undefined, and the default of 0 is not a named member.
        /// </summary>
        CMM_UNDEFINED = -1,
        CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
        CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
        ARTICULATED_ARM = 11,
        THEODOLITE = 20,
        CNC_THEODOLITE = 21,
    }
    
    /// <summary>
    ///enum _CNCSTATUS
    ///</summary>
    public enum _CNCSTATUS : int {
        /// <summary>
        /// BUSY is 0, so a default or unset status reads as busy.
        /// </summary>
        BUSY = 0,
        UNINITIALIZED = 1,
        WAITING_FOR_COMMAND = 2,
        EMERGENCY_STOP_ON = 3,
        ERROR_STATUS = 4,
    }
    
    /// <summary>
    ///struct _FILETIME
    ///</summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME {
        
        /// <summary>
        /// This field and dwHighDateTime are the low and high 32-bit halves of one 64-bit Win32
        /// FILETIME. Combine them as ((long)dwHighDateTime &lt;&lt; 32) | dwLowDateTime before
        /// passing the result to DateTime.FromFileTime. Pack=4 keeps the struct at 8 bytes with no
        /// padding, matching the native layout.
        /// </summary>
        public uint dwLowDateTime;
        
        public uint dwHighDateTime;
    }
    
    /// <summary>
    ///interface _IRePositionAccessEvents
    ///</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("7802629E-21BE-4587-834F-AB62B038AA81")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IRePositionAccessEvents {
        
        /// <summary>
        /// The event interfaces here are pure IDispatch, so the server reaches each sink method by
        /// dispatch ID rather than by vtable slot. Reordering the methods does not matter, but
        /// changing an ID stops that event from being delivered. The six doubles arrive in the
        /// order shown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ContactPoint([System.Runtime.InteropServices.InAttribute()] double dblX, [System.Runtime.InteropServices.InAttribute()] double dblY, [System.Runtime.InteropServices.InAttribute()] double dblZ, [System.Runtime.InteropServices.InAttribute()] double dblI, [System.Runtime.InteropServices.InAttribute()] double dblJ, [System.Runtime.InteropServices.InAttribute()] double dblK);
        
        /// <summary>
        /// The element that changed comes as a COM interface pointer, together with a change-type
        /// code, so a handler can inspect the element itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRePositionElementModified([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RePositionElement pElement, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.ELEMENT_CHANGED_TYPE")] ELEMENT_CHANGED_TYPE nChangeType);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRePositionMatrixModified([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RePositionMatrix pMatrix, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.ELEMENT_CHANGED_TYPE")] ELEMENT_CHANGED_TYPE nChangeType);
        
        /// <summary>
        /// Delivered under dispatch ID 4, carrying one command code as its only argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnVirtualCommand([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.REPOSITION_VIRTUAL_COMMAND")] REPOSITION_VIRTUAL_COMMAND nCommand);
        
        /// <summary>
        /// Takes no arguments, so a handler learns only that a change happened and gets no new
        /// state from the event itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDeviceInValidPositionStatusChanged();
    }
    
    /// <summary>
    ///delegate void _IRePositionAccessEvents_ContactPointEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRePositionAccessEvents_ContactPointEventHandler([System.Runtime.InteropServices.InAttribute()] double dblX, [System.Runtime.InteropServices.InAttribute()] double dblY, [System.Runtime.InteropServices.InAttribute()] double dblZ, [System.Runtime.InteropServices.InAttribute()] double dblI, [System.Runtime.InteropServices.InAttribute()] double dblJ, [System.Runtime.InteropServices.InAttribute()] double dblK);
    
    /// <summary>
    ///delegate void _IRePositionAccessEvents_OnDeviceInValidPositionStatusChangedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRePositionAccessEvents_OnDeviceInValidPositionStatusChangedEventHandler();
    
    /// <summary>
    ///delegate void _IRePositionAccessEvents_OnRePositionElementModifiedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRePositionAccessEvents_OnRePositionElementModifiedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RePositionElement pElement, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.ELEMENT_CHANGED_TYPE")] ELEMENT_CHANGED_TYPE nChangeType);
    
    /// <summary>
    ///delegate void _IRePositionAccessEvents_OnRePositionMatrixModifiedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRePositionAccessEvents_OnRePositionMatrixModifiedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RePositionMatrix pMatrix, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.ELEMENT_CHANGED_TYPE")] ELEMENT_CHANGED_TYPE nChangeType);
    
    /// <summary>
    ///delegate void _IRePositionAccessEvents_OnVirtualCommandEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRePositionAccessEvents_OnVirtualCommandEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.REPOSITION_VIRTUAL_COMMAND")] REPOSITION_VIRTUAL_COMMAND nCommand);
    
    /// <summary>
    ///interface _IRePositionElementEvents
    ///</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("845E79E2-2870-490E-B60F-D5FC3149459A")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IRePositionElementEvents {
        
        /// <summary>
        /// This is the only event of this sink interface. Its delegate,
        /// _IRePositionElementEvents_OnElementModifiedEventHandler, has the same parameter list,
        /// and the two must stay in agreement.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnElementModified([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RePositionElement pElement, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.REPOSITION_ELEMENT_MODIFICATION_TYPE")] REPOSITION_ELEMENT_MODIFICATION_TYPE nChangeType);
    }
    
    /// <summary>
    ///delegate void _IRePositionElementEvents_OnElementModifiedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRePositionElementEvents_OnElementModifiedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RePositionElement pElement, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.REPOSITION_ELEMENT_MODIFICATION_TYPE")] REPOSITION_ELEMENT_MODIFICATION_TYPE nChangeType);
    
    /// <summary>
    ///interface _IRePositionEvents
    ///</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A76E8FEB-E488-42CE-92CC-9573767FAF51")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IRePositionEvents {
        
        /// <summary>
        /// PreserveSig on both methods of this interface means the signature is used exactly as
        /// written and no HRESULT is turned into an exception. The other event interfaces in this
        /// namespace do not use it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void RePositionComplete([System.Runtime.InteropServices.InAttribute()] bool vbSuccessful);
        
        /// <summary>
        /// The bool arrives by value and, with no MarshalAs, is marshaled as a VARIANT_BOOL, the
        /// same as vbSuccessful above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void RePositionStarting(bool vbInfo);
    }
    
    /// <summary>
    ///delegate void _IRePositionEvents_RePositionCompleteEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRePositionEvents_RePositionCompleteEventHandler([System.Runtime.InteropServices.InAttribute()] bool vbSuccessful);
    
    /// <summary>
    ///delegate void _IRePositionEvents_RePositionStartingEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRePositionEvents_RePositionStartingEventHandler(bool vbInfo);
    
    /// <summary>
    ///interface _IRePositionMatrixEvents
    ///</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("4C235945-9FF8-4241-9184-BF226306B48C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IRePositionMatrixEvents {
        
        /// <summary>
        /// RePositionMatrixClass names this interface in ComSourceInterfaces, which marks it as the
        /// outgoing interface whose calls reach managed subscribers. The attribute's string ends in
        /// two null characters because it takes a null-separated list ended by a double null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMatrixModified([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RePositionMatrix pMatrix, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.REPOSITION_MATRIX_MODIFICATION_TYPE")] REPOSITION_MATRIX_MODIFICATION_TYPE nChangeType);
    }
    
    /// <summary>
    ///delegate void _IRePositionMatrixEvents_OnMatrixModifiedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRePositionMatrixEvents_OnMatrixModifiedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RePositionMatrix pMatrix, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DEVICEREPOSITIONLib.REPOSITION_MATRIX_MODIFICATION_TYPE")] REPOSITION_MATRIX_MODIFICATION_TYPE nChangeType);
    
    /// <summary>
    ///struct _LARGE_INTEGER
    ///</summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER {
        
        /// <summary>
        /// Maps a Win32 LARGE_INTEGER only through its 64-bit QuadPart. The native union's low and
        /// high halves are not mapped, so split the value with shifts if they are needed. Pack=8
        /// keeps the 8-byte alignment.
        /// </summary>
        public long QuadPart;
    }
    
    /// <summary>
    ///enum _PROBESENSORTYPE
    ///</summary>
    public enum _PROBESENSORTYPE : int {
        /// <summary>
        /// Within each probe family the tens digit is shared: the TRIGGERPROBE members are 10 to 12
        /// and the RIGIDPROBE members are 20 to 22. The units digit then runs sphere (0), cylinder
        /// (1), disk (2). The remaining sensor kinds are multiples of 100, and -1 marks undefined.
        /// </summary>
        PROBESENSOR_UNDEFINED = -1,
        TRIGGERPROBE_SPHERE = 10,
        TRIGGERPROBE_CYLINDER = 11,
        TRIGGERPROBE_DISK = 12,
        RIGIDPROBE_SPHERE = 20,
        RIGIDPROBE_CYLINDER = 21,
        RIGIDPROBE_DISK = 22,
        ANALOGSCANNING_SPHERE = 30,
        SENSOR_VIDEO = 100,
        SENSOR_LASER_STRIPE = 200,
        SENSOR_INFRARED = 300,
        SENSOR_NOCONTACT = 400,
        SENSOR_XRAY = 500,
    }
    
    /// <summary>
    ///enum _SENSORPROPERTY
    ///</summary>
    public enum _SENSORPROPERTY : int {
        /// <summary>
        /// The values run without gaps from 1 to 17, so 0, the default, is unnamed and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        sp_DIAMETER = 1,
        sp_ACTIVELENGTH = 2,
        sp_PROBESHANK_DIRECTION = 3,
        sp_ANGLE_A = 4,
        sp_ANGLE_B = 5,
        sp_PROBE_LENGTH = 6,
        sp_PROBE_SHANK_DIAMETER = 7,
        sp_SENSOR_OBJECT = 8,
        sp_CALIBRATIONSTATE = 9,
        sp_SENSOR_GUID = 10,
        sp_CARRIAGE = 11,
        sp_PROBEHINGE_OFFSET = 12,
        sp_CARRIAGE_MIN_POINT = 13,
        sp_CARRIAGE_MAX_POINT = 14,
        sp_HUMAN_READABLE_NAME = 15,
        sp_SENSORTYPE = 16,
        sp_CALIBRATION_QUALITY_STATE = 17,
    }
    
    /// <summary>
    ///struct _ULARGE_INTEGER
    ///</summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER {
        
        /// <summary>
        /// The unsigned 64-bit counterpart of _LARGE_INTEGER. tagSTATSTG uses it for cbSize, so a
        /// size above long.MaxValue can still be represented.
        /// </summary>
        public ulong QuadPart;
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0001
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0001 : int {
        /// <summary>
        /// BASE sits at 0, so a default element-type value reads as BASE.
        /// </summary>
        repositionelementype_BASE = 0,
        repositionelementype_POINT = 1,
        repositionelementype_SPHERE = 2,
        repositionelementype_CIRCLE = 3,
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0002
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0002 : int {
        virtualcommand_OK = 0,
        virtualcommand_CANCEL = 1,
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0004
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0004 : int {
        /// <summary>
        /// ADDED is 0, the default, so an unset change type reads as an addition.
        /// </summary>
        elementchanged_ADDED = 0,
        elementchanged_REMOVED = 1,
        elementchanged_MODIFIED = 2,
        elementchanged_SELECTION_CHANGED = 3,
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0005
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0005 : int {
        /// <summary>
        /// Its only member, GENERAL, is 0, so any default-initialized value of this type already
        /// equals GENERAL; the same holds for the next enum.
        /// </summary>
        repositionelementchanged_GENERAL = 0,
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0006
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0006 : int {
        repositionmatrixchanged_GENERAL = 0,
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0007
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0007 : int {
        /// <summary>
        /// NO_ERROR is 0 and both failure codes are nonzero, so success is a comparison with 0.
        /// drMatrixRemoveError further down holds the same numbers.
        /// </summary>
        drMR_NO_ERROR = 0,
        drMR_ERROR_GENERAL = 1,
        drMR_ERROR_CANNOT_REMOVE_ACTIVE_MATRIX = 2,
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0008
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0008 : int {
        /// <summary>
        /// Same shape as the matrix-removal codes: 0 is success and 1 and 2 are failures.
        /// drElementRemoveError is its twin.
        /// </summary>
        drER_NO_ERROR = 0,
        drER_ERROR_GENERAL = 1,
        drER_ERROR_ELEMENT_NOT_FOUND = 2,
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0009
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0009 : int {
        /// <summary>
        /// 0 is success, and ITEM_NOT_MEASURED (2) is kept apart from the general failure (1).
        /// drElementMakeValidError is its twin.
        /// </summary>
        drMV_NO_ERROR = 0,
        drMV_ERROR_GENERAL = 1,
        drMV_ERROR_ITEM_NOT_MEASURED = 2,
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0010
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0010 : int {
        /// <summary>
        /// The signs are mixed: drOK is 0, drERROR_GENERAL is +1, and the specific failures are -1
        /// to -4. A test such as result &lt; 0 therefore misses the general error, so compare
        /// against drOK instead.
        /// </summary>
        drERROR_GENERAL = 1,
        drOK = 0,
        drERROR_NOT_ENOUGH_POINT = -1,
        drERROR_NO_CONVERGENCE = -2,
        drERROR_INTERNAL_MATH_ERROR = -3,
        drCANNOT_FIND_ESTIMATION = -4,
    }
    
    /// <summary>
    ///enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0011
    ///</summary>
    public enum __MIDL___MIDL_itf_DeviceReposition_0000_0000_0011 : int {
        /// <summary>
        /// The same two values as dpsMmpCalibrationMode; QUICK, at 0, is the default.
        /// </summary>
        dpsQUICK = 0,
        dpsCOMPLETE = 1,
    }
    
    /// <summary>
    ///enum dpsMmpCalibrationMode
    ///</summary>
    public enum dpsMmpCalibrationMode : int {
        dpsQUICK = 0,
        dpsCOMPLETE = 1,
    }
    
    /// <summary>
    ///enum drBestFitResult
    ///</summary>
    public enum drBestFitResult : int {
        /// <summary>
        /// The numbers are identical to the twin enum above, so a cast between them keeps each
        /// meaning. For example, (drBestFitResult)(-2) is drERROR_NO_CONVERGENCE.
        /// </summary>
        drERROR_GENERAL = 1,
        drOK = 0,
        drERROR_NOT_ENOUGH_POINT = -1,
        drERROR_NO_CONVERGENCE = -2,
        drERROR_INTERNAL_MATH_ERROR = -3,
        drCANNOT_FIND_ESTIMATION = -4,
    }
    
    /// <summary>
    ///enum drElementMakeValidError
    ///</summary>
    public enum drElementMakeValidError : int {
        drMV_NO_ERROR = 0,
        drMV_ERROR_GENERAL = 1,
        drMV_ERROR_ITEM_NOT_MEASURED = 2,
    }
    
    /// <summary>
    ///enum drElementRemoveError
    ///</summary>
    public enum drElementRemoveError : int {
        drER_NO_ERROR = 0,
        drER_ERROR_GENERAL = 1,
        drER_ERROR_ELEMENT_NOT_FOUND = 2,
    }
    
    /// <summary>
    ///enum drMatrixRemoveError
    ///</summary>
    public enum drMatrixRemoveError : int {
        /// <summary>
        /// CANNOT_REMOVE_ACTIVE_MATRIX (2) has its own code apart from GENERAL (1), so a caller can
        /// tell the two failures apart.
        /// </summary>
        drMR_NO_ERROR = 0,
        drMR_ERROR_GENERAL = 1,
        drMR_ERROR_CANNOT_REMOVE_ACTIVE_MATRIX = 2,
    }
    
    /// <summary>
    ///enum piuMultiDeviceMode
    ///</summary>
    public enum piuMultiDeviceMode : int {
        /// <summary>
        /// A two-state switch with DISABLED at 0, so the default is disabled.
        /// </summary>
        piuMULTI_DEVICE_MODE_DISABLED = 0,
        piuMULTI_DEVICE_MODE_ENABLED = 1,
    }
    
    /// <summary>
    ///enum piuOperatorMode
    ///</summary>
    public enum piuOperatorMode : int {
        /// <summary>
        /// UNSPECIFIED, at 0, is the default; the named modes run from 1 to 3.
        /// </summary>
        piuOPERATOR_MODE_UNSPECIFIED = 0,
        piuOPERATOR_MODE_MANUAL = 1,
        piuOPERATOR_MODE_CNC = 2,
        piuOPERATOR_MODE_OMV = 3,
    }
    
    /// <summary>
    ///enum status
    ///</summary>
    public enum status : int {
        /// <summary>
        /// Numbering starts at 1, so default(status) is 0 and matches no member. A zero read from
        /// an unset field is neither ActionOK nor any of the error codes.
        /// </summary>
        ActionOK = 1,
        ActionDenied = 2,
        ActionPending = 3,
        ActionError = 4,
        ActionMultaxError = 5,
        ActionScanningError = 6,
        ActionQueued = 7,
    }
    
    /// <summary>
    ///struct tagRemSNB
    ///</summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct tagRemSNB {
        
        /// <summary>
        /// ComConversionLoss marks that this struct could not be carried over in full. ulCntStr and
        /// ulCntChar are plain counts, with no marshaling tie to rgString.
        /// </summary>
        public uint ulCntStr;

        public uint ulCntChar;
        
        /// <summary>
        /// Kept as a raw pointer, so the strings behind it are not marshaled. Reading them takes
        /// manual Marshal calls.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr rgString;
    }
    

    /// <summary>
    ///struct tagSTATSTG
    ///</summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct tagSTATSTG {
        /// <summary>
        /// Marshaled from a native LPWSTR into a managed string. The struct mirrors the COM STATSTG
        /// record that IStorage and IStream Stat calls fill in.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwcsName;

        /// <summary>
        /// Holds an STGTY value saying whether the object is a storage, a stream, a lock-bytes
        /// object or a property storage.
        /// </summary>
        public uint type;
        
        /// <summary>
        /// The size in bytes of the stream or byte array, held unsigned in 64 bits.
        /// </summary>
        public _ULARGE_INTEGER cbSize;
        
        /// <summary>
        /// mtime, ctime and atime are the modification, creation and last-access times, each as a
        /// split FILETIME.
        /// </summary>
        public _FILETIME mtime;
        
        public _FILETIME ctime;
        
        public _FILETIME atime;
        
        /// <summary>
        /// The STGM access-mode flags given when the object was opened.
        /// </summary>
        public uint grfMode;
        
        /// <summary>
        /// LOCKTYPE flags naming the region-locking kinds the stream or byte array supports.
        /// </summary>
        public uint grfLocksSupported;
        
        /// <summary>
        /// The class identifier for a storage object; for other object types it is the empty GUID.
        /// </summary>
        public System.Guid clsid;
        
        /// <summary>
        /// The current state bits, which IStorage::SetStateBits sets.
        /// </summary>
        public uint grfStateBits;
        
        /// <summary>
        /// Reserved by the STATSTG layout, and kept only so the field offsets match the native
        /// structure.
        /// </summary>
        public uint reserved;
    }
}
