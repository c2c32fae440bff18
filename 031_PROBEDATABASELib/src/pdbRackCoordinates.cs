/*
 * Chooses whether rack coordinates are local (0) or CMM (1).
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum pdbRackCoordinates
	{
		pdbCOORDINATES_LOCAL = 0,
		pdbCOORDINATES_CMM = 1
	}
}
