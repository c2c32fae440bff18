/*
 * Identifies a technology type, with 0 reserved for unknown.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum pdbTECHNOLOGY_TYPE
	{
		pdbttUNKNOWN = 0,
		pdbttCMM = 1,
		pdbttOMV = 2
	}
}
