/*
 * Names a transaction kind: none, tool or rack, coded 0 to 2.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum pdbTransaction
	{
		pdbTRANSACTION_NONE = 0,
		pdbTRANSACTION_TOOL = 1,
		pdbTRANSACTION_RACK = 2
	}
}
