namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for _CMMTYPE.
	/// </summary>
	public enum _CMMTYPE 
	{ 
		/// <summary>
		/// -1 marks an unknown type; other values jump in groups, so new members need explicit
		/// numbers.
		/// </summary>
		CMM_UNDEFINED = -1,                                                //0xFFFFFFFF
		CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
		CONVENTIONAL_CARTESIAN_CNC_CMM,
		ARTICULATED_ARM = 11,
		THEODOLITE = 20,
		CNC_THEODOLITE
	}

}
