namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for _ACTIVATE_SENSOR_RETVAL.
	/// </summary>
	public enum _ACTIVATE_SENSOR_RETVAL 
	{
		/// <summary>
		/// Values are 0 to 2 in this order; reordering would change what the server's codes mean.
		/// </summary>
		asr_DENIED,
		asr_NOT_FOUND,
		asr_OK
	}
}
