/*
 * Rates calibration quality, with -1 unknown, 0 calibrated, 1 bad form deviation.
 */
using System.Runtime.CompilerServices;
namespace PROBEDATABASELib       { 
	public enum pdbCALIB_QUALITY_STATE
	{
		pdbqs_UNKNOWN = -1,
		pdbqs_OK_CALIBRATED = 0,
		pdbqs_BAD_FORM_DEVIATION = 1
	}
}
