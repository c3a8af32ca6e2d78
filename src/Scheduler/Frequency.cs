namespace DorbeVex.Common.Scheduler
{

	/// <summary>
	/// Enum that holds types of frequency.
	/// </summary>
	public enum Frequency
	{
		/// <summary>
		/// How often a scheduled job runs.
		/// </summary>
		Hourly,
		Daily,
		Weekly,
		Monthly,
		Once
	}
}
