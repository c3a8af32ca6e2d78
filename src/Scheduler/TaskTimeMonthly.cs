using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32.TaskScheduler;

namespace DorbeVex.Common.Scheduler
{
    /// <summary>
    ///     Calendar entry presented as a TaskTime object.
    /// </summary>
    public class TaskTimeMonthly : TaskTimeBase
    {
        #region Fields

        /// <summary>
        ///     The day of the month the backup should run.
        /// </summary>
        private readonly int _dayOfMonth;

        /// <summary>
        ///     Store the start time of the event.
        /// </summary>
        private DateTime _startTime;
        /// <summary>
        /// default(DateTime) means no end time.
        /// </summary>
        private DateTime _endTime;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="TaskTimeMonthly" /> class.
        /// </summary>
        /// <param name="startTime">
        ///     The start time.
        /// </param>
        /// <param name="dayOfMonth">
        ///     The day of month.
        /// </param>
        /// <param name="endTime">
        /// The end time.
        /// </param>
        public TaskTimeMonthly(DateTime startTime, int dayOfMonth, DateTime endTime = default)
        {
            // Both times are made kind-unspecified so they compare and store the same way as times
            // read back from triggers.
            _startTime = startTime.ToUnspecified();
            // The day number is not range-checked here; the MonthlyTrigger built from it decides
            // what an out-of-range day does.
            _dayOfMonth = dayOfMonth;
            SetEndTime(endTime.ToUnspecified());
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
        ///     Gets the end time of the event.
        /// </summary>
        public DateTime EndTime
        {
            get
            {
                return _endTime;
            }
        }

        private void SetEndTime(DateTime endTime)
        {
            _endTime = endTime;
        }

        /// <summary>
        ///     Gets the day of the month to have the schedule run.
        /// </summary>
        public int DayOfMonth
        {
            get
            {
                return _dayOfMonth;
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
            // The shared time format is used here, not a per-instance format as in TaskTimeDaily.
            return string.Format(Resources.TaskTime_ProtectMonthly, _dayOfMonth, _startTime.ToString(ApplicationSettings.TimeFormat));
        }

        /// <summary>
        ///     Converts the Task Time object to a monthly trigger.
        /// </summary>
        /// <returns>
        ///     The corresponding monthly trigger instance.
        /// </returns>
        public override Trigger GetTrigger()
        {
            // The trigger fires in all twelve months. The end time is not put on it and is
            // available only through GetTaskEndTime.
            return new MonthlyTrigger(_dayOfMonth, MonthsOfTheYear.AllMonths) { StartBoundary = _startTime, RandomDelay = RandomDelay };
        }

        /// <summary>
        /// Gets the task end time.
        /// </summary>
        public override DateTime GetTaskEndTime()
        {
            return EndTime;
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
                // Valid unless an end time is set at the same hour and minute as the start.
                return EndTime == default(DateTime) || StartTime.Hour != EndTime.Hour || StartTime.Minute != EndTime.Minute;
            }
        }

        /// <summary>
        ///     Overridden equals performing day comparison, and end time comparison.
        /// </summary>
        /// <param name="other">
        ///     TaskTime to compare to.
        /// </param>
        /// <returns>
        ///     True if end time, minute and day are the same otherwise false.
        /// </returns>
        protected bool Equals(TaskTimeMonthly other)
        {
            // The start date and seconds do not take part, but the end time is compared in full,
            // including its date.
            return _dayOfMonth == other._dayOfMonth && EndTime.Equals(other.EndTime) && _startTime.Hour.Equals(other._startTime.Hour) && _startTime.Minute.Equals(other._startTime.Minute);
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
                int hashCode = _dayOfMonth;
                hashCode = (hashCode * 397) ^ EndTime.GetHashCode();
                hashCode = (hashCode * 397) ^ _startTime.Hour.GetHashCode();
                hashCode = (hashCode * 397) ^ _startTime.Minute.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        ///     Compares the day of months to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Equality of start times</returns>
        public static bool operator ==(TaskTimeMonthly left, TaskTimeMonthly right)
        {
            return Equals(left, right);
        }

        /// <summary>
        ///     Compares the day of months to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Inequality of start times</returns>
        public static bool operator !=(TaskTimeMonthly left, TaskTimeMonthly right)
        {
            return !Equals(left, right);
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

            return Equals((TaskTimeMonthly)obj);
        }

        #endregion
    }
}
