/*
 * Tells whether a rack change drops off or picks up, with -1 unknown.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum pdbRackChangeCycleType
	{
		pdbRACK_CHANGE_UNKNOWN = -1,
		pdbRACK_CHANGE_DROP_OFF = 0,
		pdbRACK_CHANGE_PICK_UP = 1
	}
}
