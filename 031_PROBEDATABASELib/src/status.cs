/*
 * Result codes for an action, from 1 (OK) to 7 (queued); no member has the value 0, so a
 * default-initialised status matches none of them.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum status
	{
		ActionOK = 1,
		ActionDenied = 2,
		ActionPending = 3,
		ActionError = 4,
		ActionMultaxError = 5,
		ActionScanningError = 6,
		ActionQueued = 7
	}
}
