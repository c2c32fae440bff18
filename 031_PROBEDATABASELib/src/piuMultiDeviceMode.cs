/*
 * Switches multi-device mode off with 0 and on with 1.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum piuMultiDeviceMode
	{
		piuMULTI_DEVICE_MODE_DISABLED = 0,
		piuMULTI_DEVICE_MODE_ENABLED = 1
	}
}
