/*
 * Declares three enums of fixed integer codes: sensor activation results, measuring machine types,
 * and CNC controller states.
 */
namespace HostProtocolLib
{

    public enum ACTIVATE_SENSOR_RETVAL
    {

        asr_DENIED = 0,

        asr_NOT_FOUND = 1,

        asr_OK = 2,
    }

    public enum CMMTYPE
    {

        /// <summary>
        /// Negative value marks an unknown type; the defined machine codes are positive and not
        /// contiguous.
        /// </summary>
        CMM_UNDEFINED = -1,

        CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,

        CONVENTIONAL_CARTESIAN_CNC_CMM = 2,

        ARTICULATED_ARM = 11,

        THEODOLITE = 20,

        CNC_THEODOLITE = 21,
    }

    public enum CNCSTATUS
    {

        BUSY = 0,

        UNINITIALIZED = 1,

        WAITING_FOR_COMMAND = 2,

        EMERGENCY_STOP_ON = 3,

        ERROR_STATUS = 4,
    }
}
