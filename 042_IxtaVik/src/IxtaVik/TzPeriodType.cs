namespace IxtaVik
{
	/// <summary>
	/// Describe the type of a period (could be Days or Monthes)
	/// </summary>
	public enum TzPeriodType
	{
        /// <summary>
        /// Period type is in days
        /// </summary>
		Days,
        /// <summary>
        /// Period type is in monthes
        /// </summary>
		Monthes
	}
}
