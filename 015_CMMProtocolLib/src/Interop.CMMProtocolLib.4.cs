/*
 * Declares three integer-valued enums for a coordinate measuring machine's kind, its CNC
 * controller state and a sensor activation result; warning 1591, missing XML documentation, is
 * silenced for them and restored afterwards.
 */
#pragma warning disable 1591

namespace CMMProtocolLib {
    
    /// <summary>
    /// Enumeration CMMTYPE
    /// </summary>
    public enum CMMTYPE
    {
        
        /// <summary>
        /// The negative value keeps the undefined kind apart from every listed machine kind, all of
        /// which are positive.
        /// </summary>
        CMM_UNDEFINED = -1,
        
        CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
        
        CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
        
        ARTICULATED_ARM = 11,
        
        THEODOLITE = 20,
        
        CNC_THEODOLITE = 21,
    }
    
    /// <summary>
    /// Enumeration CNCSTATUS
    /// </summary>
    public enum CNCSTATUS
    {
        
        /// <summary>
        /// BUSY is zero, so a default CNCSTATUS value reads as busy.
        /// </summary>
        BUSY = 0,
        
        UNINITIALIZED = 1,
        
        WAITING_FOR_COMMAND = 2,
        
        EMERGENCY_STOP_ON = 3,
        
        ERROR_STATUS = 4,
    }
    
    /// <summary>
    /// Enumeration ACTIVATE_SENSOR_RETVAL
    /// </summary>
    public enum ACTIVATE_SENSOR_RETVAL
    {
        
        /// <summary>
        /// Denied is zero, so an unset result reads as denied rather than OK.
        /// </summary>
        asr_DENIED = 0,
        
        asr_NOT_FOUND = 1,
        
        asr_OK = 2,
    }
}
#pragma warning restore 1591
