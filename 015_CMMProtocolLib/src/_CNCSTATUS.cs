namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for _CNCSTATUS.
	/// </summary>
    public enum _CNCSTATUS 
	{
		/// <summary>
		/// Values follow declaration order starting at 0, matching the status codes sent by the
		/// server.
		/// </summary>
		BUSY,
		UNINITIALIZED,
		WAITING_FOR_COMMAND,
		EMERGENCY_STOP_ON,
		ERROR_STATUS
	}

}
