/*
 * Lists sensor kinds as fixed integer codes that fall into separate numeric ranges by family, with
 * -1 meaning undefined.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum _PROBESENSORTYPE
	{
		PROBESENSOR_UNDEFINED = -1,
		TRIGGERPROBE_SPHERE = 0xa,
		TRIGGERPROBE_CYLINDER = 0xb,
		TRIGGERPROBE_DISK = 0xc,
		RIGIDPROBE_SPHERE = 0x14,
		RIGIDPROBE_CYLINDER = 0x15,
		RIGIDPROBE_DISK = 0x16,
		ANALOGSCANNING_SPHERE = 0x1e,
		SENSOR_VIDEO = 0x64,
		SENSOR_LASER_STRIPE = 0xc8,
		SENSOR_INFRARED = 0x12c,
		SENSOR_NOCONTACT = 0x190,
		SENSOR_XRAY = 0x1f4
	}
}
