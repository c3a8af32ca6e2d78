using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32.TaskScheduler;

namespace DorbeVex.Common.Scheduler
{
    /// <summary>
    ///     Calendar entry presented as a TaskTime object.
    /// </summary>
    public class TaskTimeMonthlyDow : TaskTimeBase
    {
        #region Fields

        /// <summary>
        ///     The day of the week the backup should run.
        /// </summary>
        private readonly DaysOfTheWeek _dayOfWeek;

        /// <summary>
        ///     Store the start time of the event.
        /// </summary>
        private DateTime _startTime;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="TaskTimeMonthlyDow" /> class.
        /// </summary>
        /// <param name="startTime">
        ///     The start time.
        /// </param>
        /// <param name="dayOfWeek">
        ///     The day of week.
        /// </param>
        public TaskTimeMonthlyDow(DateTime startTime, DaysOfTheWeek dayOfWeek)
        {
            // No end time is kept, so GetTaskEndTime always returns DateTime.MinValue.
            _startTime = startTime.ToUnspecified();
            _dayOfWeek = dayOfWeek;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the TaskTime Type.
        /// </summary>
        public override Frequency TaskFrequency
        {
            get
            {
                // This reports the same frequency as TaskTimeMonthly, so TaskFrequency alone does
                // not tell the two apart.
                return Frequency.Monthly;
            }
        }

        /// <summary>
        ///     Gets the start time of the event.
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                return _startTime;
            }
        }

        /// <summary>
        ///     Gets the day of the week to have the schedule run.
        /// </summary>
        public DaysOfTheWeek DayOfWeek
        {
            get
            {
                return _dayOfWeek;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Returns string representation of TaskTime.
        /// </summary>
        /// <returns>
        ///     String representation of TaskTime.
        /// </returns>
        public override string ToString()
        {
            // The day of the week flag value fills the placeholder that TaskTimeMonthly uses for
            // the day number.
            return string.Format(Resources.TaskTime_ProtectMonthly, _dayOfWeek, _startTime.ToString(ApplicationSettings.TimeFormat));
        }

        /// <summary>
        ///     Converts the Task Time object to a monthly trigger.
        /// </summary>
        /// <returns>
        ///     The corresponding monthly trigger instance.
        /// </returns>
        public override Trigger GetTrigger()
        {
            // The week is always the first of the month, in every month; a DaysOfTheWeek value
            // with several flags gives several days in that week.
            return new MonthlyDOWTrigger(_dayOfWeek, MonthsOfTheYear.AllMonths, WhichWeek.FirstWeek) { StartBoundary = _startTime, RandomDelay = RandomDelay };
        }

        /// <summary>
        /// Gets the task end time.
        /// </summary>
        public override DateTime GetTaskEndTime()
        {
            return DateTime.MinValue;
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsValid
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        ///     Overridden equals performing day of week and start time comparison.
        /// </summary>
        /// <param name="other">
        ///     TaskTime to compare to.
        /// </param>
        /// <returns>
        ///     True if day of week, start hour and start minute are the same otherwise false.
        /// </returns>
        protected bool Equals(TaskTimeMonthlyDow other)
        {
            // Only the day of the week and start hour and minute are compared; the start date is
            // ignored.
            return _dayOfWeek == other._dayOfWeek && _startTime.Hour.Equals(other._startTime.Hour) && _startTime.Minute.Equals(other._startTime.Minute);
        }

        /// <summary>
        ///     Overridden equals performing generic object to TaskTime type check.
        /// </summary>
        /// <param name="obj">
        ///     Object to check.
        /// </param>
        /// <returns>
        ///     True if passed in object is of the TaskTime type.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((TaskTimeMonthlyDow)obj);
        }

        /// <summary>
        ///     Overriden GetHashCode.
        /// </summary>
        /// <returns>
        ///     The hash code for the TaskTime.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = (int)_dayOfWeek;
                hashCode = (hashCode * 397) ^ _startTime.Hour.GetHashCode();
                hashCode = (hashCode * 397) ^ _startTime.Minute.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        ///     Compares the day of weeks to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Equality of start times</returns>
        public static bool operator ==(TaskTimeMonthlyDow left, TaskTimeMonthlyDow right)
        {
            return Equals(left, right);
        }

        /// <summary>
        ///     Compares the day of weeks to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Inequality of start times</returns>
        public static bool operator !=(TaskTimeMonthlyDow left, TaskTimeMonthlyDow right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
