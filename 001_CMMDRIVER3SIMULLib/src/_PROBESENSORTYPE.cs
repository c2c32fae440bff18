/*
 * Lists sensor kinds with fixed numbers: -1 marks undefined, and the groups are spaced by tens and
 * hundreds. Values must keep their numbers.
 */
namespace CMMDRIVER3SIMULLib {
    public enum _PROBESENSORTYPE {
        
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
}
