/*
 * Two-valued switch for multi-device mode, where zero, the default, means disabled.
 */
namespace CMMDRIVER3Lib
{
    public enum piuMultiDeviceMode
    {
        piuMULTI_DEVICE_MODE_DISABLED = 0,
        piuMULTI_DEVICE_MODE_ENABLED = 1
    }
}
