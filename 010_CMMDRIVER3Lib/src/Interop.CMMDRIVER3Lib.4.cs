namespace CMMDRIVER3Lib {
    
    
    /// <summary>
    /// ACTIVATE_SENSOR_RETVAL
    /// </summary>
    public enum ACTIVATE_SENSOR_RETVAL {
        
        /// <summary>
        /// asr_DENIED = 0
        /// </summary>
        asr_DENIED = 0,
        
        /// <summary>
        /// asr_NOT_FOUND = 1
        /// </summary>
        asr_NOT_FOUND = 1,
        
        /// <summary>
        /// asr_OK = 2
        /// </summary>
        asr_OK = 2,
    }
    
    /// <summary>
    /// CMMTYPE
    /// </summary>
    public enum CMMTYPE {
        
        /// <summary>
        /// CMM_UNDEFINED = -1
        /// </summary>
        CMM_UNDEFINED = -1,
        
        /// <summary>
        /// CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1
        /// </summary>
        CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
        
        /// <summary>
        /// CONVENTIONAL_CARTESIAN_CNC_CMM = 2
        /// </summary>
        CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
        
        /// <summary>
        /// ARTICULATED_ARM = 11
        /// </summary>
        ARTICULATED_ARM = 11,
        
        /// <summary>
        /// THEODOLITE = 20
        /// </summary>
        THEODOLITE = 20,
        
        /// <summary>
        /// CNC_THEODOLITE = 21
        /// </summary>
        CNC_THEODOLITE = 21,
    }
    
    /// <summary>
    /// CNCSTATUS
    /// </summary>
    public enum CNCSTATUS {
        
        /// <summary>
        /// BUSY = 0
        /// </summary>
        BUSY = 0,
        
        /// <summary>
        /// UNINITIALIZED = 1
        /// </summary>
        UNINITIALIZED = 1,
        
        /// <summary>
        /// WAITING_FOR_COMMAND = 2
        /// </summary>
        WAITING_FOR_COMMAND = 2,
        
        /// <summary>
        /// EMERGENCY_STOP_ON = 3
        /// </summary>
        EMERGENCY_STOP_ON = 3,
        
        /// <summary>
        /// ERROR_STATUS = 4
        /// </summary>
        ERROR_STATUS = 4,
    }
}
