/*
 * Checks the TaskTime schedule kinds (hourly, daily, weekly, monthly by day number, monthly by
 * weekday, once) in each direction they convert. These are to Task Scheduler triggers and back
 * through TaskTimeBase.CreateTaskTime, to BackupSchedule records and back, and from
 * AccountBackupPolicyInfo policies. Further tests pin down the display text, the end-time validity
 * rule, which fields equality compares, and the day-of-week conversions. Start and Delay are
 * shared by all the tests, and Delay is the random delay expected to survive each round trip.
 */
using System;
using System.Globalization;
using System.Threading;
using DorbeVex.Common.Scheduler;
using Microsoft.Win32.TaskScheduler;
using SOS.Contracts.Infiniscale.BackupPolicy;
using SOS.Contracts.Infiniscale.DataContracts.Shedule;
using Xunit;

namespace DorbeVex.Common.Tests
{
	public class SchedulerTests
	{
		/// <summary>
		/// A Monday at 21:15. It is fixed so that the weekday and clock time do not depend on when
		/// the tests run.
		/// </summary>
		private static readonly DateTime Start = new DateTime(2026, 3, 2, 21, 15, 0);

		private static readonly TimeSpan Delay = TimeSpan.FromMinutes(10);

		[Fact]
		public void WeeklyScheduleGoesToATriggerAndBack()
		{
			// This schedule runs on Mondays and Thursdays, every second week.
			var weekly = new TaskTimeWeekly(Start, DaysOfTheWeek.Monday | DaysOfTheWeek.Thursday, 2) { RandomDelay = Delay };

			var trigger = Assert.IsType<WeeklyTrigger>(weekly.GetTrigger());
			Assert.Equal(DaysOfTheWeek.Monday | DaysOfTheWeek.Thursday, trigger.DaysOfWeek);
			Assert.Equal(2, trigger.WeeksInterval);
			Assert.Equal(Start, trigger.StartBoundary);

			// The second argument is the task's command-line text. Its endtime= value becomes
			// EndTime, alongside other switches such as -silent.
			var back = Assert.IsType<TaskTimeWeekly>(TaskTimeBase.CreateTaskTime(trigger, "-silent endtime=23:00:00"));
			Assert.Equal(weekly.WeekDays, back.WeekDays);
			Assert.Equal(2, back.WeeksInterval);
			Assert.Equal(Start, back.StartTime);
			Assert.Equal(Delay, back.RandomDelay);
			// Only the clock time comes from endtime= and is placed on DateTime.Today, so 23:00:00
			// gives today at 23:00.
			Assert.Equal(DateTime.Today.AddHours(23), back.EndTime);
		}

		[Fact]
		public void EachKindGoesToItsTriggerAndBack()
		{
			// Hourly has no trigger type of its own. It is a daily trigger repeating every 6 hours
			// for one day, and CreateTaskTime recognises that shape as hourly again.
			var hourly = (DailyTrigger)new TaskTimeHourly(Start, 6) { RandomDelay = Delay }.GetTrigger();
			Assert.Equal(TimeSpan.FromHours(6), hourly.Repetition.Interval);
			Assert.Equal(TimeSpan.FromDays(1), hourly.Repetition.Duration);
			Assert.Equal(Delay, hourly.RandomDelay);
			Assert.Equal(6, Assert.IsType<TaskTimeHourly>(TaskTimeBase.CreateTaskTime(hourly)).HourInterval);

			var daily = (DailyTrigger)new TaskTimeDaily(Start, 3, ApplicationSettings.TimeFormat) { RandomDelay = Delay }.GetTrigger();
			var dailyBack = Assert.IsType<TaskTimeDaily>(TaskTimeBase.CreateTaskTime(daily, "endtime=22:00:00"));
			Assert.Equal(3, dailyBack.DaysInterval);
			Assert.Equal(Start, dailyBack.StartTime);
			Assert.Equal(DateTime.Today.AddHours(22), dailyBack.EndTime);
			Assert.Equal(Delay, dailyBack.RandomDelay);

			// Day 15 of every month, so the trigger lists all months.
			var monthly = (MonthlyTrigger)new TaskTimeMonthly(Start, 15) { RandomDelay = Delay }.GetTrigger();
			Assert.Equal(MonthsOfTheYear.AllMonths, monthly.MonthsOfYear);
			var monthlyBack = Assert.IsType<TaskTimeMonthly>(TaskTimeBase.CreateTaskTime(monthly));
			Assert.Equal(15, monthlyBack.DayOfMonth);
			Assert.Equal(Delay, monthlyBack.RandomDelay);

			// The weekday form uses the first week of the month, which makes this the first
			// Friday.
			var dow = (MonthlyDOWTrigger)new TaskTimeMonthlyDow(Start, DaysOfTheWeek.Friday) { RandomDelay = Delay }.GetTrigger();
			Assert.Equal(WhichWeek.FirstWeek, dow.WeeksOfMonth);
			var dowBack = Assert.IsType<TaskTimeMonthlyDow>(TaskTimeBase.CreateTaskTime(dow));
			Assert.Equal(DaysOfTheWeek.Friday, dowBack.DayOfWeek);
			Assert.Equal(Delay, dowBack.RandomDelay);

			// Unlike the other kinds here, a once trigger cannot be turned back, and
			// CreateTaskTime throws NotSupportedException.
			Trigger once = new TaskTimeOnce(Start) { RandomDelay = Delay }.GetTrigger();
			Assert.Equal(Delay, ((TimeTrigger)once).RandomDelay);
			Assert.Throws<NotSupportedException>(() => TaskTimeBase.CreateTaskTime(once));
		}

		[Fact]
		public void SchedulesGoToBackupRecordsAndBack()
		{
			// Hourly without a start keeps DateTime.MinValue for both start and end, with the end
			// disabled.
			BackupSchedule hourly = new TaskTimeHourly(4).ToBackupSchedule();
			// Type ids run 1 for hourly, 2 for daily, 3 for weekly and 4 for monthly; 5 is
			// rejected below.
			Assert.Equal(1, hourly.ScheduleTypeId);
			Assert.Equal(4, hourly.HourlyPeriod);
			Assert.False(hourly.EndTimeEnabled);
			Assert.Equal(DateTime.MinValue, hourly.StartTime);
			Assert.Equal(DateTime.MinValue, hourly.EndTime);
			Assert.Equal(4, ((TaskTimeHourly)TaskTimeBase.CreateTaskTime(hourly)).HourInterval);

			// An end two hours after the start sets EndTimeEnabled, and the record reads back
			// equal to the original.
			BackupSchedule daily = new TaskTimeDaily(Start, ApplicationSettings.TimeFormat, Start.AddHours(2)).ToBackupSchedule();
			Assert.Equal(2, daily.ScheduleTypeId);
			Assert.True(daily.EndTimeEnabled);
			Assert.Equal(new TaskTimeDaily(Start, ApplicationSettings.TimeFormat, Start.AddHours(2)), TaskTimeBase.CreateTaskTime(daily));

			// The single System.DayOfWeek goes into WeeklyDayOfWeek and comes back as the matching
			// DaysOfTheWeek flag.
			BackupSchedule weekly = new TaskTimeWeekly(Start, DayOfWeek.Wednesday, default(DateTime)).ToBackupSchedule();
			Assert.Equal(3, weekly.ScheduleTypeId);
			Assert.Equal(DayOfWeek.Wednesday, weekly.WeeklyDayOfWeek);
			Assert.Equal(DaysOfTheWeek.Wednesday, ((TaskTimeWeekly)TaskTimeBase.CreateTaskTime(weekly)).WeekDays);

			BackupSchedule monthly = new TaskTimeMonthly(Start, 28).ToBackupSchedule();
			Assert.Equal(4, monthly.ScheduleTypeId);
			Assert.Equal(28, monthly.MonthlyDayNumber);
			Assert.Equal(28, ((TaskTimeMonthly)TaskTimeBase.CreateTaskTime(monthly)).DayOfMonth);

			Assert.Throws<NotSupportedException>(() => TaskTimeBase.CreateTaskTime(new BackupSchedule { ScheduleTypeId = 5 }));
		}

		[Fact]
		public void PoliciesGiveTheirScheduleKind()
		{
			// A null policy, and a policy whose RunScheduledBackup stays false, both give null
			// instead of a schedule.
			Assert.Null(TaskTimeBase.CreateTaskTime((AccountBackupPolicyInfo)null));
			Assert.Null(TaskTimeBase.CreateTaskTime(new AccountBackupPolicyInfo { ScheduleType = BackupPolicyScheduleType.Daily }));

			// One policy object is reused, and each step changes the schedule type and the fields
			// that type reads.
			var policy = new AccountBackupPolicyInfo { RunScheduledBackup = true, ScheduledTime = Start, UseEndTime = true, ScheduledEndTime = Start.AddHours(1) };
			policy.ScheduleType = BackupPolicyScheduleType.Monthly;
			policy.ScheduledDayOfTheMonth = 9;
			Assert.Equal(new TaskTimeMonthly(Start, 9, Start.AddHours(1)), TaskTimeBase.CreateTaskTime(policy));
			policy.ScheduleType = BackupPolicyScheduleType.Weekly;
			policy.ScheduledDayOfTheWeek = BackupPolicyDayOfTheWeek.Tuesdaty;
			Assert.Equal(new TaskTimeWeekly(Start, DaysOfTheWeek.Tuesday, Start.AddHours(1)), TaskTimeBase.CreateTaskTime(policy));
			policy.ScheduleType = BackupPolicyScheduleType.Daily;
			policy.UseEndTime = false;
			// With UseEndTime false the end time is dropped, so the result equals a daily schedule
			// built without one.
			Assert.Equal(new TaskTimeDaily(Start, ApplicationSettings.TimeFormat), TaskTimeBase.CreateTaskTime(policy));
			policy.ScheduleType = BackupPolicyScheduleType.Hourly;
			policy.ScheduledHoursBetweenRuns = 2.7;
			// 2.7 hours between runs gives an interval of 2, because the fraction is dropped, not
			// rounded to 3.
			Assert.Equal(new TaskTimeHourly(2), TaskTimeBase.CreateTaskTime(policy));
			// Hourly equality ignores the start, but the trigger still carries ScheduledTime and
			// ScheduledEndTime as its start and end boundaries.
			policy.UseEndTime = true;
			Trigger hourly = TaskTimeBase.CreateTaskTime(policy).GetTrigger();
			Assert.Equal(Start, hourly.StartBoundary);
			Assert.Equal(Start.AddHours(1), hourly.EndBoundary);
		}

		[Fact]
		public void EachKindHasItsText()
		{
			// Clock times in the text use ApplicationSettings.TimeFormat, while TaskTimeOnce
			// prints the whole DateTime with default formatting.
			string time = Start.ToString(ApplicationSettings.TimeFormat);
			Assert.Equal("Protect every 6 hours", new TaskTimeHourly(6).ToString());
			Assert.Equal("Protect daily at " + time, new TaskTimeDaily(Start, ApplicationSettings.TimeFormat).ToString());
			Assert.Equal("Protect every 3 days at " + time, new TaskTimeDaily(Start, 3, ApplicationSettings.TimeFormat).ToString());
			Assert.Equal("Protect monthly on day 15 at " + time, new TaskTimeMonthly(Start, 15).ToString());
			Assert.Equal("Protect once at " + Start, new TaskTimeOnce(Start).ToString());

			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			try
			{
				// Weekly text takes day names from the current UI culture and joins them with a
				// comma. DayNames starts at Sunday, so indexes 1 and 4 are Monday and Thursday.
				Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("fr-FR");
				string[] days = CultureInfo.GetCultureInfo("fr-FR").DateTimeFormat.DayNames;
				Assert.Equal(
					"Protect weekly on " + days[1] + ", " + days[4] + " at " + time,
					new TaskTimeWeekly(Start, DaysOfTheWeek.Monday | DaysOfTheWeek.Thursday).ToString());
			}
			finally
			{
				// This is restored in finally so that a failing assertion does not leave fr-FR on
				// this thread.
				Thread.CurrentThread.CurrentUICulture = culture;
			}
		}

		[Fact]
		public void AnEndTimeAtTheStartsHourAndMinuteIsInvalid()
		{
			// One day later has Start's hour and minute. Such an end is invalid for the weekly,
			// daily and monthly kinds, but hourly accepts it.
			DateTime sameClockTime = Start.AddDays(1);
			Assert.False(new TaskTimeWeekly(Start, DaysOfTheWeek.Monday, sameClockTime).IsValid);
			Assert.True(new TaskTimeWeekly(Start, DaysOfTheWeek.Monday, Start.AddHours(1)).IsValid);
			Assert.True(new TaskTimeWeekly(Start, DaysOfTheWeek.Monday).IsValid);
			Assert.False(new TaskTimeDaily(Start, ApplicationSettings.TimeFormat, sameClockTime).IsValid);
			Assert.True(new TaskTimeDaily(Start, ApplicationSettings.TimeFormat, Start.AddMinutes(1)).IsValid);
			Assert.False(new TaskTimeMonthly(Start, 1, sameClockTime).IsValid);
			Assert.True(new TaskTimeHourly(Start, 1, sameClockTime).IsValid);
		}

		[Fact]
		public void EqualityComparesEachKindsOwnFields()
		{
			// Weekly equality compares weekdays, interval and the start's hour and minute. A start
			// three days and twenty seconds later is equal, but one a minute later is not.
			var weekly = new TaskTimeWeekly(Start, DaysOfTheWeek.Monday, 1);
			var otherDate = new TaskTimeWeekly(Start.AddDays(3).AddSeconds(20), DaysOfTheWeek.Monday, 1);
			Assert.True(weekly == otherDate);
			Assert.Equal(weekly.GetHashCode(), otherDate.GetHashCode());
			Assert.NotEqual(weekly, new TaskTimeWeekly(Start, DaysOfTheWeek.Monday, 2));
			Assert.NotEqual(weekly, new TaskTimeWeekly(Start.AddMinutes(1), DaysOfTheWeek.Monday, 1));

			// Hourly compares only its interval, so giving a start makes no difference.
			Assert.Equal(new TaskTimeHourly(Start, 3), new TaskTimeHourly(3));
			Assert.Equal(new TaskTimeHourly(3).GetHashCode(), new TaskTimeHourly(Start, 3).GetHashCode());
			// Daily includes its time format in equality.
			Assert.NotEqual(new TaskTimeDaily(Start, "HH:mm"), new TaskTimeDaily(Start, ApplicationSettings.TimeFormat));
			// Once ignores seconds but not the date: twenty seconds apart is equal, one day apart
			// is not, and the hash codes differ as well.
			Assert.Equal(new TaskTimeOnce(Start), new TaskTimeOnce(Start.AddSeconds(20)));
			Assert.NotEqual(new TaskTimeOnce(Start), new TaskTimeOnce(Start.AddDays(1)));
			Assert.NotEqual(new TaskTimeOnce(Start).GetHashCode(), new TaskTimeOnce(Start.AddDays(1)).GetHashCode());
			// Monthly by weekday ignores the date.
			Assert.Equal(new TaskTimeMonthlyDow(Start, DaysOfTheWeek.Friday), new TaskTimeMonthlyDow(Start.AddDays(1), DaysOfTheWeek.Friday));
			// Different kinds are not equal, and == on two null TaskTimeBase references gives true
			// instead of throwing.
			Assert.False((TaskTimeBase)new TaskTimeMonthly(Start, 1) == new TaskTimeMonthlyDow(Start, DaysOfTheWeek.Sunday));
			Assert.True((TaskTimeBase)null == null);
		}

		[Fact]
		public void WeeklyDaysConvertBetweenTheirForms()
		{
			// The int form counts from 1 at Sunday, so 1 is Sunday, 7 is Saturday and 8 throws
			// IndexOutOfRangeException.
			Assert.Equal(DaysOfTheWeek.Sunday, new TaskTimeWeekly(Start, 1).WeekDays);
			Assert.Equal(DaysOfTheWeek.Saturday, new TaskTimeWeekly(Start, 7).WeekDays);
			Assert.Throws<IndexOutOfRangeException>(() => new TaskTimeWeekly(Start, 8));
			Assert.Equal(1, new TaskTimeWeekly(Start, 1).WeekInterval);
			Assert.Equal(DayOfWeek.Saturday, new TaskTimeWeekly(Start, BackupPolicyDayOfTheWeek.Saturday).DayOfWeek);
			// DayOfWeek needs exactly one flag, and two days throw ArgumentOutOfRangeException.
			Assert.Throws<ArgumentOutOfRangeException>(() => new TaskTimeWeekly(Start, DaysOfTheWeek.Monday | DaysOfTheWeek.Friday).DayOfWeek);
			// GetOneDayNumber returns the same 1-based number and rejects combined flags.
			Assert.Equal(7, TaskTimeWeekly.GetOneDayNumber(DaysOfTheWeek.Saturday));
			Assert.Throws<NotSupportedException>(() => TaskTimeWeekly.GetOneDayNumber(DaysOfTheWeek.AllDays));
			Assert.Equal(DaysOfTheWeek.Tuesday, TaskTimeWeekly.GetDayOfTheWeek(BackupPolicyDayOfTheWeek.Tuesdaty));
			Assert.Equal(BackupPolicyDayOfTheWeek.Tuesdaty, TaskTimeWeekly.GetBackupPolicyDayOfTheWeek(DaysOfTheWeek.Tuesday));
			Assert.Throws<IndexOutOfRangeException>(() => TaskTimeWeekly.GetBackupPolicyDayOfTheWeek(DaysOfTheWeek.AllDays));
		}
	}
}
