/*
 * Defines machine kinds with explicit, non-contiguous values; CMM_UNDEFINED is -1, so zero matches
 * no member.
 */
using System;
using System.Runtime.InteropServices;
namespace CMMDRIVER3SIMULLib
{
	[Guid("E6D22953-B510-47C8-BE53-6561AF4A10A7")]
	public enum CMMTYPE
	{
		CMM_UNDEFINED = -1,
		CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
		CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
		ARTICULATED_ARM = 11,
		THEODOLITE = 20,
		CNC_THEODOLITE = 21,
	}
}
