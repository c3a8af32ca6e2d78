using System;

using Microsoft.Win32.TaskScheduler;

using SOS.Contracts.Infiniscale.BackupPolicy;
using SOS.Contracts.Infiniscale.DataContracts.Shedule;

namespace DorbeVex.Common.Scheduler
{
    /// <summary>
    ///     Class to serve as a base for the Once, Monthly, Weekly and Daily Task Times.
    /// </summary>
    public abstract class TaskTimeBase
    {
        /// <summary>
        ///     Gets the frequency of the task.
        /// </summary>
        public abstract Frequency TaskFrequency { get; }

        /// <summary>
        /// Gets or sets the random delay.
        /// </summary>
        /// <value>The random delay.</value>
        public TimeSpan RandomDelay { get; set; }

        /// <summary>
        ///     Create a Task Time based off the information in the trigger.
        /// </summary>
        /// <param name="trigger">
        ///     The Trigger to Create a Task Time Instance From.
        /// </param>
        /// <param name="taskParameters">
        /// Task Parameters used to retrieve the end time for the job.
        /// </param>
        /// <returns>
        ///     A Task Time Instance Of the Appropriate Type.
        /// </returns>
        /// <exception cref="NotSupportedException">
        ///     Thrown when the trigger type is not supported.</exception>
        public static TaskTimeBase CreateTaskTime(Trigger trigger, string taskParameters = null)
        {
            // A null trigger is rejected here so the type checks below never dereference null.
            if (trigger == null)
            {
                throw new ArgumentNullException("trigger");
            }

            // Trigger types are tested in order Daily, Weekly, Monthly, MonthlyDOW; any other
            // type, including a one-time TimeTrigger, falls through to NotSupportedException.
            if (trigger.TriggerType == TaskTriggerType.Daily)
            {
                var dailyTrigger = (DailyTrigger)trigger;
                // A daily trigger with a repetition interval is read back as hourly, matching what
                // TaskTimeHourly.GetTrigger writes; the daily start time and end time are not
                // carried over.
                if (dailyTrigger.Repetition.Interval.TotalMinutes > 0)
                {
                    // Minutes are turned into whole hours by integer truncation: a 90 minute
                    // interval gives 1 hour, and anything under 60 minutes gives 0.
                    return new TaskTimeHourly((int)(dailyTrigger.Repetition.Interval.TotalMinutes / 60));
                }

                // StartBoundary is made kind-unspecified so it compares and stores the same way as
                // start times built by the other constructors.
                var startTime = trigger.StartBoundary.ToUnspecified();

                // The end time is not read from the trigger but parsed from the task parameter
                // string, which may be null.
                var endTime = ApplicationSettings.GetEndTimeFromString(taskParameters);

                return new TaskTimeDaily(startTime, dailyTrigger.DaysInterval, ApplicationSettings.TimeFormat, endTime) { RandomDelay = dailyTrigger.RandomDelay };
            }

            if (trigger.TriggerType == TaskTriggerType.Weekly)
            {
                var weeklyTrigger = (WeeklyTrigger)trigger;
                var startTime = trigger.StartBoundary.ToUnspecified();

                var endTime = ApplicationSettings.GetEndTimeFromString(taskParameters);

                return new TaskTimeWeekly(startTime, weeklyTrigger.DaysOfWeek, weeklyTrigger.WeeksInterval, endTime) { RandomDelay = weeklyTrigger.RandomDelay };
            }

            if (trigger.TriggerType == TaskTriggerType.Monthly)
            {
                var monthlyTrigger = (MonthlyTrigger)trigger;
                var startTime = trigger.StartBoundary.ToUnspecified();

                var endTime = ApplicationSettings.GetEndTimeFromString(taskParameters);

                // Only the first configured day of the month is kept; any further days on the
                // trigger are dropped, and an empty DaysOfMonth array would throw here.
                return new TaskTimeMonthly(startTime, monthlyTrigger.DaysOfMonth[0], endTime) { RandomDelay = monthlyTrigger.RandomDelay };
            }

            if (trigger.TriggerType == TaskTriggerType.MonthlyDOW)
            {
                var monthlyDowTrigger = (MonthlyDOWTrigger)trigger;
                var startTime = trigger.StartBoundary.ToUnspecified();

                // No end time is read for this type, and the trigger's week selection is not kept,
                // so rebuilding the trigger always uses the first week.
                return new TaskTimeMonthlyDow(startTime, monthlyDowTrigger.DaysOfWeek) { RandomDelay = monthlyDowTrigger.RandomDelay };
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Creates a task time from an account backup plicy
        /// </summary>
        /// <param name="remotePolicy">The backup policy</param>
        /// <returns>The created TaskTimeBase object. Null if not backup policy schedule</returns>
        public static TaskTimeBase CreateTaskTime(AccountBackupPolicyInfo remotePolicy)
        {
            // A missing policy or one with scheduled backups switched off yields null rather than
            // a schedule, so callers must handle null.
            if (remotePolicy == null || !remotePolicy.RunScheduledBackup)
            {
                return null;
            }

            //Fetch time details
            var time = remotePolicy.ScheduledTime.AsLocalTime();
            // An unused end time is left as default(DateTime), which every TaskTime type treats as
            // "no end time".
            DateTime endTime = remotePolicy.UseEndTime ? remotePolicy.ScheduledEndTime.AsLocalTime() : default;
                        
            switch (remotePolicy.ScheduleType)
            {
                case BackupPolicyScheduleType.Monthly:
                    return new TaskTimeMonthly(time, remotePolicy.ScheduledDayOfTheMonth, endTime);
                case BackupPolicyScheduleType.Weekly:
                    return new TaskTimeWeekly(time, remotePolicy.ScheduledDayOfTheWeek, endTime);
                case BackupPolicyScheduleType.Daily:
                    return new TaskTimeDaily(time, ApplicationSettings.TimeFormat, endTime);
                case BackupPolicyScheduleType.Hourly:
                    // A fractional part of ScheduledHoursBetweenRuns is dropped.
                    return new TaskTimeHourly(time, (int)remotePolicy.ScheduledHoursBetweenRuns, endTime);
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Converts a BackupSchedule to a time task
        /// </summary>
        /// <param name="backupSchedule">The backup schedule.</param>
        /// <returns>The time task</returns>
        public static TaskTimeBase CreateTaskTime(BackupSchedule backupSchedule)
        {
            // Schedule type ids 1 to 4 map to hourly, daily, weekly and monthly, the same
            // numbering ToBackupSchedule writes back.
            TaskTimeBase taskTime;

            // backupSchedule is not checked for null, so a null argument throws
            // NullReferenceException here.
            var startTime = backupSchedule.StartTime.AsLocalTime();
            // When the end time is disabled the stored EndTime is ignored and default(DateTime) is
            // used instead.
            var endTime = backupSchedule.EndTimeEnabled ? backupSchedule.EndTime.AsLocalTime() : default(DateTime);

            switch (backupSchedule.ScheduleTypeId)
            {
                case 1:
                    taskTime = new TaskTimeHourly(startTime, backupSchedule.HourlyPeriod, endTime);
                    break;
                case 2:
                    taskTime = new TaskTimeDaily(startTime, ApplicationSettings.TimeFormat, endTime);
                    break;
                case 3:
                    taskTime = new TaskTimeWeekly(startTime, backupSchedule.WeeklyDayOfWeek, endTime);
                    break;
                case 4:
                    taskTime = new TaskTimeMonthly(startTime, backupSchedule.MonthlyDayNumber, endTime);
                    break;
                default:
                    throw new NotSupportedException();
            }

            return taskTime;
        }

        /// <summary>
        ///     Converts the Task Time object to a single trigger from the scheduler.
        /// </summary>
        /// <returns>
        ///     The corresponding trigger instance.
        /// </returns>
        public abstract Trigger GetTrigger();

        /// <summary>
        /// Gets the task end time.
        /// </summary>
        public abstract DateTime GetTaskEndTime();

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public abstract bool IsValid { get; }

        /// <summary>
        ///     Compares the start times of daily,weekly or monthly to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Equality of start times</returns>
        public static bool operator ==(TaskTimeBase left, TaskTimeBase right)
        {
            // This goes to object.Equals, which returns true for two nulls and otherwise calls the
            // runtime type's Equals override, so schedules of different types never compare equal.
            return Equals(left, right);
        }

        /// <summary>
        ///     Compares the start times of daily,weekly or monthly to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Inequality of start times</returns>
        public static bool operator !=(TaskTimeBase left, TaskTimeBase right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Convert the TaskTimeBase object a BackupSchedule
        /// </summary>
        /// <returns>The converted BackupSchedule</returns>
        public BackupSchedule ToBackupSchedule()
        {
            // TaskTimeOnce and TaskTimeMonthlyDow match none of the casts below, so for them the
            // record keeps its default type id and times.
            var backupSchedule = new BackupSchedule();
            var hourly = this as TaskTimeHourly;
            var daily = this as TaskTimeDaily;
            var weekly = this as TaskTimeWeekly;
            var monthly = this as TaskTimeMonthly;

            if (hourly != null)
            {
                backupSchedule.ScheduleTypeId = 1;
                backupSchedule.HourlyPeriod = hourly.HourInterval;

                backupSchedule.StartTime = hourly.StartTime.ToUnspecified();
                backupSchedule.EndTime = hourly.EndTime.ToUnspecified();
                // EndTimeEnabled is derived from whether an end time was set, since
                // default(DateTime) is the "no end time" marker.
                backupSchedule.EndTimeEnabled = hourly.EndTime != default(DateTime);
            }
            else if (daily != null)
            {
                backupSchedule.ScheduleTypeId = 2;

                backupSchedule.StartTime = daily.StartTime.ToUnspecified();
                backupSchedule.EndTime = daily.EndTime.ToUnspecified();
                backupSchedule.EndTimeEnabled = daily.EndTime != default(DateTime);
            }
            else if (weekly != null)
            {
                backupSchedule.ScheduleTypeId = 3;

                backupSchedule.StartTime = weekly.StartTime.ToUnspecified();
                backupSchedule.EndTime = weekly.EndTime.ToUnspecified();
                backupSchedule.EndTimeEnabled = weekly.EndTime != default(DateTime);
                backupSchedule.WeeklyDayOfWeek = weekly.DayOfWeek;
            }
            else if (monthly != null)
            {
                backupSchedule.ScheduleTypeId = 4;

                backupSchedule.StartTime = monthly.StartTime.ToUnspecified();
                backupSchedule.EndTime = monthly.EndTime.ToUnspecified();
                backupSchedule.EndTimeEnabled = monthly.EndTime != default(DateTime);
                backupSchedule.MonthlyDayNumber = monthly.DayOfMonth;
            }

            // Unset times are replaced with an unspecified-kind DateTime.MinValue so the stored
            // record always carries a concrete value.
            if (backupSchedule.EndTime == default(DateTime))
            {
                backupSchedule.EndTime = DateTime.MinValue.ToUnspecified();
            }

            if (backupSchedule.StartTime == default(DateTime))
            {
                backupSchedule.StartTime = DateTime.MinValue.ToUnspecified();
            }

            return backupSchedule;
        }
    }
}
