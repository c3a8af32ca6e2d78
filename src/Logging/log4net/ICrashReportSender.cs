namespace DorbeVex.Common.Logging.log4net
{
	/// <summary>
	/// Service to send crash report for log4net appender.
	/// </summary>
	public interface ICrashReportSender
	{
		/// <summary>
		/// Sends crash report to mailbox specified in config.
		/// </summary>
		/// <param name="crashLog">The crash log.</param>
		/// <param name="crashMessage">The crash message.</param>
		void Send(string crashLog, string crashMessage);
	}
}
