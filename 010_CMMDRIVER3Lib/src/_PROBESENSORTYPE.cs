/*
 * Lists probe and sensor kinds by fixed code. Contact probes use 10–12 for trigger, 20–22 for
 * rigid and 30 for scanning; non-contact sensors use hundreds, and -1 means undefined.
 */
namespace CMMDRIVER3Lib
{
    public enum _PROBESENSORTYPE
    {
        PROBESENSOR_UNDEFINED = -1,
        ANALOGSCANNING_SPHERE = 30,
        RIGIDPROBE_CYLINDER = 0x15,
        RIGIDPROBE_DISK = 0x16,
        RIGIDPROBE_SPHERE = 20,
        SENSOR_INFRARED = 300,
        SENSOR_LASER_STRIPE = 200,
        SENSOR_NOCONTACT = 400,
        SENSOR_VIDEO = 100,
        SENSOR_XRAY = 500,
        TRIGGERPROBE_CYLINDER = 11,
        TRIGGERPROBE_DISK = 12,
        TRIGGERPROBE_SPHERE = 10
    }
}
