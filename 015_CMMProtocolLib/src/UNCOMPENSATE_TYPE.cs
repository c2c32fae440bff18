namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for UNCOMPENSATE_TYPE.
	/// </summary>
	public enum UNCOMPENSATE_TYPE 
	{
		/// <summary>
		/// Starts at 1, so 0 is not a defined member.
		/// </summary>
		DEVICE_REPOSITION = 1
	}

}
