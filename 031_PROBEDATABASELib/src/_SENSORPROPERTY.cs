/*
 * Numbers the sensor properties from 1 to 17 with no gaps; each value is written out, so
 * reordering the members does not change any code.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum _SENSORPROPERTY
	{
		sp_DIAMETER = 1,
		sp_ACTIVELENGTH = 2,
		sp_PROBESHANK_DIRECTION = 3,
		sp_ANGLE_A = 4,
		sp_ANGLE_B = 5,
		sp_PROBE_LENGTH = 6,
		sp_PROBE_SHANK_DIAMETER = 7,
		sp_SENSOR_OBJECT = 8,
		sp_CALIBRATIONSTATE = 9,
		sp_SENSOR_GUID = 10,
		sp_CARRIAGE = 11,
		sp_PROBEHINGE_OFFSET = 12,
		sp_CARRIAGE_MIN_POINT = 13,
		sp_CARRIAGE_MAX_POINT = 14,
		sp_HUMAN_READABLE_NAME = 15,
		sp_SENSORTYPE = 16,
		sp_CALIBRATION_QUALITY_STATE = 17
	}
}
