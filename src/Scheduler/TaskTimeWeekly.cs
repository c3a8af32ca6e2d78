/*
 * Represents a schedule that runs on one or more weekdays every given number of weeks, from a
 * start time with an optional end time. A default DateTime end time means no end. The constructors
 * take the day as scheduler flags, as a number from 1 to 7, as a backup-policy day or as a
 * System.DayOfWeek, and all of them store it as DaysOfTheWeek flags. GetTrigger turns the stored
 * values into a scheduler WeeklyTrigger, and ToString lists the chosen days by their localized
 * names. The static helpers convert single days between these encodings and throw on values they
 * do not map.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using Microsoft.Win32.TaskScheduler;
using SOS.Contracts.Infiniscale.BackupPolicy;

namespace DorbeVex.Common.Scheduler
{
	public partial class TaskTimeWeekly : TaskTimeBase
	{
		private DateTime startTime;

		/// <summary>
		/// Flag set that can hold several days; GetDayNames and GetTrigger accept combinations, but
		/// DayOfWeek accepts only a single day.
		/// </summary>
		private readonly DaysOfTheWeek weekDays;

		private readonly short weeksInterval;

		private DateTime endTime;

		public DateTime EndTime
		{
			get
			{
				return this.endTime;
			}
		}

		public override Frequency TaskFrequency
		{
			get
			{
				return Frequency.Weekly;
			}
		}

		/// <summary>
		/// Only a single-day flag maps to a value. A combination such as Monday|Wednesday matches
		/// no case and throws, and so does ToBackupSchedule in the base class, which reads this
		/// property.
		/// </summary>
		public DayOfWeek DayOfWeek
		{
			get
			{
				switch (this.WeekDays)
				{
					case DaysOfTheWeek.Sunday:
						{
							return DayOfWeek.Sunday;
						}
					case DaysOfTheWeek.Monday:
						{
							return DayOfWeek.Monday;
						}
					case DaysOfTheWeek.Tuesday:
						{
							return DayOfWeek.Tuesday;
						}
					case DaysOfTheWeek.Wednesday:
						{
							return DayOfWeek.Wednesday;
						}
					case DaysOfTheWeek.Thursday:
						{
							return DayOfWeek.Thursday;
						}
					case DaysOfTheWeek.Friday:
						{
							return DayOfWeek.Friday;
						}
					case DaysOfTheWeek.Saturday:
						{
							return DayOfWeek.Saturday;
						}
				}
				throw new ArgumentOutOfRangeException("WeekDays");
			}
		}

		public override bool IsValid
		{
			get
			{
				// An end time left at its default means there is no end, so the schedule is valid.
				if (this.EndTime == new DateTime())
				{
					return true;
				}
				// Only the time of day is compared, so a start of 02:30 and an end of 02:30 on any
				// later date is reported as invalid.
				if (this.StartTime.Hour == this.EndTime.Hour && this.StartTime.Minute == this.EndTime.Minute)
				{
					return false;
				}
				return true;
			}
		}

		public short WeeksInterval
		{
			get
			{
				return this.weeksInterval;
			}
		}

		public DateTime StartTime
		{
			get
			{
				return this.startTime;
			}
		}

		public DaysOfTheWeek WeekDays
		{
			get
			{
				return this.weekDays;
			}
		}

		/// <summary>
		/// Keeps the flags and the weeks interval as given, so several days and intervals above 1
		/// are possible. The other constructors always use an interval of 1.
		/// </summary>
		public TaskTimeWeekly(DateTime startTime, DaysOfTheWeek weekDays, short weeksInterval, DateTime endTime = new DateTime())
		{
			this.startTime = startTime.ToUnspecified();
			this.weekDays = weekDays;
			this.weeksInterval = weeksInterval;
			this.SetEndTime(endTime.ToUnspecified());
		}

		/// <summary>
		/// dayNumber runs from 1 for Sunday to 7 for Saturday. Any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		public TaskTimeWeekly(DateTime startTime, int dayNumber, DateTime endTime = new DateTime())
		{
			this.startTime = startTime.ToUnspecified();
			this.weekDays = TaskTimeWeekly.ConvertDayNumberToDayOfTheWeek(dayNumber);
			this.weeksInterval = 1;
			this.SetEndTime(endTime.ToUnspecified());
		}

		public TaskTimeWeekly(DateTime startTime, BackupPolicyDayOfTheWeek weekDay, DateTime endTime = new DateTime())
		{
			this.startTime = startTime.ToUnspecified();
			this.weekDays = TaskTimeWeekly.GetDayOfTheWeek(weekDay);
			this.weeksInterval = 1;
			this.SetEndTime(endTime.ToUnspecified());
		}

		/// <summary>
		/// The endTime parameter has no default value here, unlike the other constructors.
		/// </summary>
		public TaskTimeWeekly(DateTime startTime, DayOfWeek weekDay, DateTime endTime)
		{
			this.startTime = startTime.ToUnspecified();
			this.weekDays = TaskTimeWeekly.ConvertDayOfWeekToDaysOfTheWeek(weekDay);
			this.weeksInterval = 1;
			this.SetEndTime(endTime.ToUnspecified());
		}

		private static DaysOfTheWeek ConvertDayOfWeekToDaysOfTheWeek(DayOfWeek dayOfWeek)
		{
			switch (dayOfWeek)
			{
				case DayOfWeek.Sunday:
					{
						return DaysOfTheWeek.Sunday;
					}
				case DayOfWeek.Monday:
					{
						return DaysOfTheWeek.Monday;
					}
				case DayOfWeek.Tuesday:
					{
						return DaysOfTheWeek.Tuesday;
					}
				case DayOfWeek.Wednesday:
					{
						return DaysOfTheWeek.Wednesday;
					}
				case DayOfWeek.Thursday:
					{
						return DaysOfTheWeek.Thursday;
					}
				case DayOfWeek.Friday:
					{
						return DaysOfTheWeek.Friday;
					}
				case DayOfWeek.Saturday:
					{
						return DaysOfTheWeek.Saturday;
					}
			}
			throw new ArgumentOutOfRangeException("dayOfWeek");
		}

		private void SetEndTime(DateTime endTime)
		{
			this.endTime = endTime;
		}

		protected string GetDayNames()
		{
			// A neutral UI culture is replaced by a specific culture built from its name before
			// its DateTimeFormat is read.
			CultureInfo currentUICulture = Thread.CurrentThread.CurrentUICulture;
			if (currentUICulture.IsNeutralCulture)
			{
				currentUICulture = CultureInfo.CreateSpecificCulture(currentUICulture.Name);
			}
			string[] dayNames = currentUICulture.DateTimeFormat.DayNames;
			StringBuilder stringBuilder = new StringBuilder();
			// DayNames starts at Sunday, so day number i matches dayNames[i - 1]. For example,
			// Monday|Friday under an English culture gives "Monday, Friday". An empty flag set
			// gives an empty string.
			for (int i = 1; i < 8; i++)
			{
				DaysOfTheWeek daysOfTheWeek = TaskTimeWeekly.ConvertDayNumberToDayOfTheWeek(i);
				// The test needs every bit of the single-day flag to be set, so each chosen day is
				// listed once, in order from Sunday to Saturday.
				if ((this.weekDays & daysOfTheWeek) == daysOfTheWeek)
				{
					if (stringBuilder.Length != 0)
					{
						stringBuilder.Append(", ");
					}
					stringBuilder.Append(dayNames[i - 1]);
				}
			}
			return stringBuilder.ToString();
		}

		public override string ToString()
		{
			return string.Format(Resources.TaskTime_ProtectWeekly, this.GetDayNames(), this.startTime.ToString(ApplicationSettings.TimeFormat));
		}

		/// <summary>
		/// Uses the same Sunday-first numbering that GetOneDayNumber returns, so the two methods
		/// undo each other.
		/// </summary>
		private static DaysOfTheWeek ConvertDayNumberToDayOfTheWeek(int dayNumber)
		{
			switch (dayNumber)
			{
				case 1:
					{
						return DaysOfTheWeek.Sunday;
					}
				case 2:
					{
						return DaysOfTheWeek.Monday;
					}
				case 3:
					{
						return DaysOfTheWeek.Tuesday;
					}
				case 4:
					{
						return DaysOfTheWeek.Wednesday;
					}
				case 5:
					{
						return DaysOfTheWeek.Thursday;
					}
				case 6:
					{
						return DaysOfTheWeek.Friday;
					}
				case 7:
					{
						return DaysOfTheWeek.Saturday;
					}
			}
			throw new IndexOutOfRangeException();
		}

		/// <summary>
		/// Maps the policy's days one by one, including the Tuesdaty member as it is named. Any
		/// unmapped value throws IndexOutOfRangeException.
		/// </summary>
		public static DaysOfTheWeek GetDayOfTheWeek(BackupPolicyDayOfTheWeek dayOfTheWeek)
		{
			switch (dayOfTheWeek)
			{
				case BackupPolicyDayOfTheWeek.Sunday:
					{
						return DaysOfTheWeek.Sunday;
					}
				case BackupPolicyDayOfTheWeek.Monday:
					{
						return DaysOfTheWeek.Monday;
					}
				case BackupPolicyDayOfTheWeek.Tuesdaty:
					{
						return DaysOfTheWeek.Tuesday;
					}
				case BackupPolicyDayOfTheWeek.Wednesday:
					{
						return DaysOfTheWeek.Wednesday;
					}
				case BackupPolicyDayOfTheWeek.Thursday:
					{
						return DaysOfTheWeek.Thursday;
					}
				case BackupPolicyDayOfTheWeek.Friday:
					{
						return DaysOfTheWeek.Friday;
					}
				case BackupPolicyDayOfTheWeek.Saturday:
					{
						return DaysOfTheWeek.Saturday;
					}
			}
			throw new IndexOutOfRangeException();
		}

		/// <summary>
		/// Reverses GetDayOfTheWeek for single days. A flag combination throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static BackupPolicyDayOfTheWeek GetBackupPolicyDayOfTheWeek(DaysOfTheWeek dayOfTheWeek)
		{
			switch (dayOfTheWeek)
			{
				case DaysOfTheWeek.Sunday:
					{
						return BackupPolicyDayOfTheWeek.Sunday;
					}
				case DaysOfTheWeek.Monday:
					{
						return BackupPolicyDayOfTheWeek.Monday;
					}
				case DaysOfTheWeek.Tuesday:
					{
						return BackupPolicyDayOfTheWeek.Tuesdaty;
					}
				case DaysOfTheWeek.Wednesday:
					{
						return BackupPolicyDayOfTheWeek.Wednesday;
					}
				case DaysOfTheWeek.Thursday:
					{
						return BackupPolicyDayOfTheWeek.Thursday;
					}
				case DaysOfTheWeek.Friday:
					{
						return BackupPolicyDayOfTheWeek.Friday;
					}
				case DaysOfTheWeek.Saturday:
					{
						return BackupPolicyDayOfTheWeek.Saturday;
					}
			}
			throw new IndexOutOfRangeException();
		}

		/// <summary>
		/// Returns 1 for Sunday through 7 for Saturday. A combined or empty flag throws
		/// NotSupportedException.
		/// </summary>
		public static int GetOneDayNumber(DaysOfTheWeek dayOfWeek)
		{
			switch (dayOfWeek)
			{
				case DaysOfTheWeek.Sunday:
					{
						return 1;
					}
				case DaysOfTheWeek.Monday:
					{
						return 2;
					}
				case DaysOfTheWeek.Tuesday:
					{
						return 3;
					}
				case DaysOfTheWeek.Wednesday:
					{
						return 4;
					}
				case DaysOfTheWeek.Thursday:
					{
						return 5;
					}
				case DaysOfTheWeek.Friday:
					{
						return 6;
					}
				case DaysOfTheWeek.Saturday:
					{
						return 7;
					}
			}
			throw new NotSupportedException();
		}

		public override Trigger GetTrigger()
		{
			// The end time is not set on the trigger. It is only available through EndTime and
			// GetTaskEndTime.
			return new WeeklyTrigger(this.weekDays, this.weeksInterval)
			{
				StartBoundary = this.startTime,
				RandomDelay = this.RandomDelay
			};
		}

		public override DateTime GetTaskEndTime()
		{
			return this.EndTime;
		}

		protected bool Equals(TaskTimeWeekly other)
		{
			// The start is compared by hour and minute only, so the same time on different dates
			// counts as equal. The end time is compared in full, including its date.
			if (!this.EndTime.Equals(other.EndTime) || !this.startTime.Hour.Equals(other.startTime.Hour) || !this.startTime.Minute.Equals(other.startTime.Minute) || this.weekDays != other.weekDays)
			{
				return false;
			}
			return this.weeksInterval == other.weeksInterval;
		}

		public override int GetHashCode()
		{
			// Built from the same five values that Equals compares, so equal instances produce the
			// same hash.
			int hashCode = this.EndTime.GetHashCode();
			hashCode = (hashCode * 397 ^ this.startTime.Hour.GetHashCode());
			hashCode = (hashCode * 397 ^ this.startTime.Minute.GetHashCode());
			hashCode = (hashCode * 397 ^ (int)this.weekDays);
			return hashCode * 397 ^ this.weeksInterval.GetHashCode();
		}

		public static bool operator ==(TaskTimeWeekly left, TaskTimeWeekly right)
		{
			// object.Equals returns true when both sides are null and false when only one side is
			// null. Otherwise it calls the overridden Equals.
			return object.Equals(left, right);
		}

		public static bool operator !=(TaskTimeWeekly left, TaskTimeWeekly right)
		{
			return !object.Equals(left, right);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if ((object)this == obj)
			{
				return true;
			}
			// The types must match exactly, so an instance of a derived type is never equal to a
			// plain TaskTimeWeekly.
			if (obj.GetType() != this.GetType())
			{
				return false;
			}
			return this.Equals((TaskTimeWeekly)obj);
		}
	}
}
