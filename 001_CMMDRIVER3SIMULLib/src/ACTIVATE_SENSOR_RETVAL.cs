/*
 * Defines three result codes, denied, not found and OK, numbered 0 to 2.
 */
using System;
using System.Runtime.InteropServices;
namespace CMMDRIVER3SIMULLib
{
	[Guid("B35CCB94-0788-4E44-908B-C0A7902529A7")]
	public enum ACTIVATE_SENSOR_RETVAL
	{
		asr_DENIED = 0,
		asr_NOT_FOUND = 1,
		asr_OK = 2,
	}
}
