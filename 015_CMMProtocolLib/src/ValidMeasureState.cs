namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for ValidMeasureState.
	/// </summary>
	public enum ValidMeasureState 
	{
		/// <summary>
		/// The order fixes the values 0 to 3 that cross the COM boundary, so members must not be
		/// reordered.
		/// </summary>
		pp_INVALID_MEASURE,
		pp_PARTIALLY_MEASURED,
		pp_FULLY_MEASURED,
		pp_NOT_MEASURABLE
	}
}
