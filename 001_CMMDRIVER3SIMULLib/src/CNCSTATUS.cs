/*
 * Defines five CNC states numbered 0 to 4, so a default value reads as BUSY.
 */
using System;
using System.Runtime.InteropServices;
namespace CMMDRIVER3SIMULLib
{
	[Guid("9861EBF6-AA18-4724-8B6C-A3D77E5E62F9")]
	public enum CNCSTATUS
	{
		BUSY = 0,
		UNINITIALIZED = 1,
		WAITING_FOR_COMMAND = 2,
		EMERGENCY_STOP_ON = 3,
		ERROR_STATUS = 4,
	}
}
