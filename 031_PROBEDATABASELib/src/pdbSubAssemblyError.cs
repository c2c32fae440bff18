/*
 * Result codes for sub-assembly operations: 0 is success, and 1 to 4 are distinct failures.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum pdbSubAssemblyError
	{
		pdbSUB_ASSEM_OK = 0,
		pdbSUB_ASSEM_INVALID_NAME = 1,
		pdbSUB_ASSEM_DUPLICATE_NAME = 2,
		pdbSUB_ASSEM_DUPLICATE_GUID = 3,
		pdbSUB_ASSEM_NOT_FOUND = 4
	}
}
