/*
 * Selects a full or a simple calibration mode, coded 0 and 1.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum pdbCALIBRATION_MODE
	{
		pdb_CALIBRATION_MODE_FULL = 0,
		pdb_CALIBRATION_MODE_SIMPLE = 1
	}
}
