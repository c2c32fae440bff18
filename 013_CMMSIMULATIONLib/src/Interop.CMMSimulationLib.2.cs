namespace CMMSIMULATIONLib {
    using CMMProtocolLib;
    using CMMPARAMETERLib;

    public enum CMMTYPE {
        
        CMM_UNDEFINED = -1,
        
        CONVENTIONAL_CARTESIAN_MANUAL_CMM	                = 1,
        CONVENTIONAL_CARTESIAN_CNC_CMM		                = 2,
        /// <summary>
        /// Derived from the CNC value: 2 + 9 = 11, so changing CONVENTIONAL_CARTESIAN_CNC_CMM also
        /// moves this value.
        /// </summary>
        ARTICULATED_ARM		                = (CONVENTIONAL_CARTESIAN_CNC_CMM + 9),
        /// <summary>
        /// 2 + 0x12 = 20, and CNC_THEODOLITE follows at 21.
        /// </summary>
        THEODOLITE		= (CONVENTIONAL_CARTESIAN_CNC_CMM + 0x12),
        CNC_THEODOLITE		                = THEODOLITE	+1,
    }
    
    /// <summary>
    /// Implicit values start at BUSY = 0, so inserting a member renumbers every later status.
    /// </summary>
    public enum CNCSTATUS {
        BUSY,
        UNINITIALIZED,
        WAITING_FOR_COMMAND,// the cnc is ready to take a new command
        EMERGENCY_STOP_ON,	// the cnc is in the emergency stop state
        ERROR_STATUS,		// a wrong status is in the error variable
    }
    
    public enum ACTIVATE_SENSOR_RETVAL {
        asr_DENIED		= 0,//denied,
        asr_NOT_FOUND	= 1,//not found
        asr_OK		= 2//OK
    }
}
