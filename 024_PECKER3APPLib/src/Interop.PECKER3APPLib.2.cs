/*
 * Declares COM interop types for a type library: a dual three-dimensional vector interface, two
 * creatable COM classes exposing a dialog and a control, and enums whose integer values mirror
 * native constants. Managed code calls through these declarations, and the runtime forwards each
 * call to the COM object by vtable slot or by dispatch id. No logic runs here, because every
 * method is extern or an interface member, so behaviour lives in the COM server. Enum values cross
 * the boundary as plain integers, so each explicit value must stay equal to its native
 * counterpart.
 */
namespace PECKER3APPLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because the interface is imported from COM, the runtime maps its members to vtable slots in
    /// declaration order. Reordering, inserting or removing members here misroutes every later
    /// call. The flags also make it callable through IDispatch by the DispId values below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [DefaultMember("Value")]
    [Guid("D3F1E20B-E3B1-11D3-A051-0060B057490A")]
    public interface IVector3D
    {
        /// <summary>
        /// A, B and C are read-only, since only getters are declared, so assigning them from
        /// managed code does not compile.
        /// </summary>
        [DispId(1610743808)]
        double A
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }
        
        [DispId(1610743809)]
        double B
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            get;
        }
        
        [DispId(1610743810)]
        double C
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
        }
        
        /// <summary>
        /// I, J and K each have a getter and a setter sharing one DispId, which is how a dispatch
        /// property pair is addressed.
        /// </summary>
        [DispId(1610743811)]
        double I
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            [param: In()]
            set;
        }
        
        [DispId(1610743812)]
        double J
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [param: In()]
            set;
        }
        
        [DispId(1610743813)]
        double K
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            [param: In()]
            set;
        }
        
        [DispId(1610743814)]
        double Azimuth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Dispatch ids are not contiguous here or further on, so late-bound callers must use these
        /// exact ids rather than counting members.
        /// </summary>
        [DispId(1610743816)]
        double Elevation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        void SetCoordinates([In()] double I, [In()] double J, [In()] double K);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        void SetAzimuthElevation([In()] double Azimuth, [In()] double Elevation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        void SetApparentAngles([In()] double A, [In()] double B, [In()] double C);
        
        /// <summary>
        /// The transform is passed as a COM interface pointer, and TransformFrom below takes the
        /// same kind of argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        void TransformTo([In()] [MarshalAs(UnmanagedType.Interface)] ITransform Transform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        void TransformFrom([In()] [MarshalAs(UnmanagedType.Interface)] ITransform Transform);
        
        [DispId(1610743823)]
        double Magnitude
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743823)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743823)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DispId 0 together with DefaultMember makes Value the default member, so late-bound
        /// clients that assign the object itself reach this setter. It is write-only, and the value
        /// is marshaled as a VARIANT, so any type the server accepts can be passed.
        /// </summary>
        [DispId(0)]
        object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        void SetSphericalCoordinates([In()] double Azimuth, [In()] double Elevation, [In()] double Magnitude);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        void SetPolarCoordinates([In()] double Angle, [In()] double Radius, [In()] double Height);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        void Unify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        void Scale([In()] double factor);
        
        /// <summary>
        /// Returns the three components through out parameters, so the caller needs no initialized
        /// variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        void GetCoordinates(out double pI, out double pJ, out double pK);
        
        /// <summary>
        /// Variant counterpart of GetCoordinates. Each argument is marshaled as a VARIANT in both
        /// directions, so the caller passes initialized objects by ref and reads the results back
        /// from the same variables after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        void GetCoordinatesV(
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pX, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pY, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pZ);
    }
    
    /// <summary>
    /// Error codes exchanged with the COM server as integers: zero means success and -1 is the
    /// catch-all. Renumbering any member would break agreement with the server.
    /// </summary>
    public enum PECKER_ERROR
    {
        
        pe_OK = 0,
        
        pe_ERR_CANNOT_LOCK_CMMPROTOCOL = 1,
        
        pe_ERR_CNC_OPERATION_FAILED = 2,
        
        pe_ERR_CNC_ACTION_DENIED = 3,
        
        pe_ERR_CNC_ACTION_ERROR = 4,
        
        pe_ERR_PROTOCOL_NOT_CONNECTED = 5,
        
        pe_ERR_CMM_NOT_HOMED = 6,
        
        pe_ERR_NO_VALID_PROBE = 7,
        
        pe_ERR_PROBE_NOT_CALIBRATED = 8,
        
        pe_ERR_COLLISION_DURING_BACKOFF = 9,
        
        pe_ERR_ATTEMPT_TO_MOVE_OUTSIDEBOUNDARY = 10,
        
        pe_ERR_STRATEGY_FAILED_TO_INITIALIZE = 11,
        
        pe_ERR_INTERNAL_STRATEGY_ERROR = 12,
        
        pe_ERR_UNEXPECTED_STATEGY_RETURN_CODE = 13,
        
        pe_ERR_MOVE_CANCELED = 14,
        
        pe_ERR_NOCARRIAGEMINPT = 15,
        
        pe_ERR_NOCARRIAGEMAXPT = 16,
        
        pe_ERR_UNKNOWN_PROBELENGTH = 17,
        
        pe_ERR_UNKNOWN_SHANKDIAMETER = 18,
        
        pe_ERR_INTERNAL_PECKER_ERROR = 19,
        
        pe_ERR_CANNOT_GET_PROBEDATABASE = 20,
        
        pe_ERR_CANNOT_GET_CNC_CONTROLLING_OBJECT = 21,
        
        pe_ERR_CANNOT_GET_STRATEGY_OBJECT = 22,
        
        pe_ERR_CANNOT_SET_CNC_PARAMETERS = 23,
        
        pe_ERR_CANNOT_GET_CMM_TYPE = 24,
        
        pe_ERR_CMM_IS_NOT_CNC = 25,
        
        pe_ERR_UNKNOWN = -1,
    }
    
    /// <summary>
    /// ComImport class whose Guid is the class id, so constructing it with new asks COM to create
    /// that object. The ComSourceInterfaces string, terminated by two null characters, names the
    /// event interface whose events are exposed to managed handlers.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("55E37ABD-1245-11D5-A0AA-00A02477302C")]
    [ComSourceInterfaces("PECKER3APPLib._IPecker3AXDialogEvents\0\0")]
    public class Pecker3AXDialogClass : IPecker3AXDialog, Pecker3AXDialog, _IPecker3AXDialogEvents_Event
    {
        
        /// <summary>
        /// Both methods are extern with no managed body, so each call goes straight to the COM
        /// object. The window handle travels as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void DoModal([In()] int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void Check();
    }
    
    /// <summary>
    /// Same creation pattern as the dialog class, with its own class id and event interface.
    /// </summary>
    [ComImport()]
    [Guid("5A980087-5551-4A32-8777-66D5ACCF9424")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("PECKER3APPLib._IPecker3CtrlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Pecker3CtrlClass : IPecker3Ctrl, Pecker3Ctrl, _IPecker3CtrlEvents_Event
    {
        
        /// <summary>
        /// Like DoModal, this takes the window handle as a 32-bit int and has no managed body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Peck([In()] int hWnd);
    }
    
    /// <summary>
    /// Only ut_INVALID and ut_UNKNOWN have explicit values, and each later member takes the
    /// previous value plus one. So ut_CONSTANT is 1, ut_LENGTH is 2 and ut_PRESSURE is 12, and a
    /// default-initialized value is ut_UNKNOWN.
    /// </summary>
    public enum UNITTYPE
    {
        
        ut_INVALID = -1,
        
        ut_UNKNOWN = 0,
        
        /// <summary>
        /// Inserting a member anywhere below shifts the value of every member after it, which
        /// breaks agreement with the native constants.
        /// </summary>
        ut_CONSTANT,
        
        ut_LENGTH,
        
        ut_LINEARVELOCITY,
        
        ut_LINEARACCELERATION,
        
        ut_ANGLE,
        
        ut_SOLIDANGLE,
        
        ut_ANGULARVELOCITY,
        
        ut_ANGULARACCELERATION,
        
        ut_AREA,
        
        ut_VOLUME,
        
        ut_FORCE,
        
        ut_PRESSURE,
    }
    
    /// <summary>
    /// Zero is the unknown code, and the rest run from 1 to 13 without gaps.
    /// </summary>
    public enum tagALGORITHM_ERROR_CODE
    {
        
        UNKNOWN_MOVE_RESULT_CODE = 0,
        
        RAPID_UP_MOVE_COLLISION = 1,
        
        RAPID_SAFEZ_MOVE_COLLISION = 2,
        
        RAPID_START_MOVE_COLLISION = 3,
        
        FIRST_POINT_NOT_FOUND = 4,
        
        WAY_OUT_NOT_FOUND = 5,
        
        RAPID_RETURN_COLLISION = 6,
        
        NEXT_POINT_NOT_FOUND = 7,
        
        RAPID_BACKOF_COLLISION = 8,
        
        UP_MOVE_COLLISION = 9,
        
        REMEASURE_NO_CONTACT = 10,
        
        NEXT_PLANE_NOT_REACHED = 11,
        
        ILLEGAL_TOUCH_FAULT = 12,
        
        MACHINE_ZONE_VIOLATION = 13,
    }
    
    /// <summary>
    /// tagALGORITHM_STATUS and tagALGORITHM_STATUS_EX reuse the same numbers with different
    /// meanings: 1 is SEQ_ERROR in one and SUB_SEQ_OK in the other. A raw value must therefore be
    /// cast to the right type.
    /// </summary>
    public enum tagALGORITHM_STATUS
    {
        
        SEQ_OK = 0,
        
        SEQ_ERROR = 1,
        
        SEQ_FINISH = 2,
    }
    
    public enum tagALGORITHM_STATUS_EX
    {
        
        SUB_SEQ_STARTED = 0,
        
        SUB_SEQ_OK = 1,
        
        SUB_SEQ_FINISHED = 2,
    }
    
    /// <summary>
    /// NO_MOVE is -1, so a zero or default-initialized value is MEASURE_TO rather than an empty
    /// instruction.
    /// </summary>
    public enum tagINSTRUCTION_TYPE
    {
        
        NO_MOVE = -1,
        
        MEASURE_TO = 0,
        
        BACKOFF_TO = 1,
        
        SAFE_MOVE_TO = 2,
        
        RAPID_MOVE_TO = 3,
        
        MACHINE_ORIENTATION_MOVE_TO = 4,
        
        SCAN_MOVE_TO = 5,
    }
    
    /// <summary>
    /// Non-negative results run from 0 to 6, and the negative ones run from -1 to -9 with -4
    /// unused, so code converting raw integers should not assume a dense range. A
    /// default-initialized value is pwiCOLLISION_DETECTED.
    /// </summary>
    public enum tagMOVE_RESULT
    {
        
        pwiCOLLISION_DETECTED = 0,
        
        pwiCONTACT_POINT = 1,
        
        pwiNO_CONTACT = 2,
        
        pwiMOVE_OK = 3,
        
        pwiINVALID_MOVE = 4,
        
        pwiINTERMEDIATE_POSITION = 5,
        
        pwiILLEGAL_TOUCH = 6,
        
        pwiMOVE_EXTREMITY_POINT = -1,
        
        pwiINTERNAL_INTERMEDIATE_POS = -2,
        
        pwiPOSITION_AFTER_BACKUP = -3,
        
        pwiMOVE_OUTSIDE_BOUNDARY = -5,
        
        pwiMOVE_CMM_HOMED = -6,
        
        pwiMOVE_SKIMMED_POINT = -7,
        
        pwiNO_MOVE_ENTITY_BREAK = -8,
        
        pwiNO_MOVE_ENTITY_LINK = -9,
    }
    
    /// <summary>
    /// STRATEGY_UNDEFINED is -1, so a default-initialized field of this type holds
    /// STRATEGYLINE_SIMPLE_LINE, not the undefined value.
    /// </summary>
    public enum tagPECKSTRATEGYLINE_TYPE
    {
        
        STRATEGY_UNDEFINED = -1,
        
        STRATEGYLINE_SIMPLE_LINE = 0,
        
        STRATEGYLINE_PROFILE = 1,
        
        STRATEGYLINE_PARALINES = 2,
        
        STRATEGYLINE_STARBURST = 3,
        
        STRATEGY_PROFILE_PARALLEL = 4,
    }
}
