/*
 * Gives the operator mode, with 0 unspecified and 1 to 3 the concrete modes.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum piuOperatorMode
	{
		piuOPERATOR_MODE_UNSPECIFIED = 0,
		piuOPERATOR_MODE_MANUAL = 1,
		piuOPERATOR_MODE_CNC = 2,
		piuOPERATOR_MODE_OMV = 3
	}
}
