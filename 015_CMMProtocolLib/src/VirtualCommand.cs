namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for VirtualCommand.
	/// </summary>
	public enum VirtualCommand 
	{
		/// <summary>
		/// Members take the values 0 to 7 by position, matching the codes sent in the virtual
		/// command events.
		/// </summary>
		VIRTUAL_OK,
		VIRTUAL_CANCEL,
		VIRTUAL_CANCEL_ALL,
		CANCEL_POINT,
		RUN_PROGRAM,
		STEP_PROGRAM,
		PAUSE_PROGRAM,
		STOP_PROGRAM
	}
}
