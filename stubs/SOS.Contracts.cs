// Stand-in for the maker's service contracts (SOS.Contracts.Infiniscale, VALSAFEN.SDK and the
// agent's DorbeVex.SAgent.Contracts), which this commit lacks. Only the members this library
// calls are here.
using System;

namespace SOS.Contracts.Infiniscale.BackupPolicy
{
	public enum BackupPolicyScheduleType
	{
		Hourly,
		Daily,
		Weekly,
		Monthly
	}

	public enum BackupPolicyDayOfTheWeek
	{
		Sunday,
		Monday,
		Tuesdaty,
		Wednesday,
		Thursday,
		Friday,
		Saturday
	}

	/// <summary>
	/// The backup policy an account is given by the server.
	/// </summary>
	public class AccountBackupPolicyInfo
	{
		public bool RunScheduledBackup { get; set; }

		public BackupPolicyScheduleType ScheduleType { get; set; }

		public DateTime ScheduledTime { get; set; }

		public bool UseEndTime { get; set; }

		public DateTime ScheduledEndTime { get; set; }

		public int ScheduledDayOfTheMonth { get; set; }

		public BackupPolicyDayOfTheWeek ScheduledDayOfTheWeek { get; set; }

		public double ScheduledHoursBetweenRuns { get; set; }
	}
}

namespace SOS.Contracts.Infiniscale.DataContracts.Shedule
{
	/// <summary>
	/// A backup schedule as the server stores it; ScheduleTypeId 1 to 4 is hourly, daily, weekly,
	/// monthly.
	/// </summary>
	public class BackupSchedule
	{
		public int ScheduleTypeId { get; set; }

		public int HourlyPeriod { get; set; }

		public DateTime StartTime { get; set; }

		public DateTime EndTime { get; set; }

		public bool EndTimeEnabled { get; set; }

		public DayOfWeek WeeklyDayOfWeek { get; set; }

		public int MonthlyDayNumber { get; set; }
	}
}

namespace VALSAFEN.SDK
{
	public interface INorvolorClient
	{
	}
}

namespace DorbeVex.SAgent.Contracts
{
	public class BackupSummary
	{
	}
}
