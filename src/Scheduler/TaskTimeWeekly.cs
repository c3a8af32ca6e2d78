using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32.TaskScheduler;

namespace DorbeVex.Common.Scheduler
{
    /// <summary>
    ///     Calendar entry presented as a TaskTime object.
    /// </summary>
    public class TaskTimeWeekly : TaskTimeBase
    {
        #region Fields

        /// <summary>
        ///     The day of the week the backup should run.
        /// </summary>
        private readonly DaysOfTheWeek _dayOfWeek;

        /// <summary>
        /// The week interval.
        /// </summary>
        private short _weekInterval;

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
        ///     Initializes a new instance of the <see cref="TaskTimeWeekly" /> class.
        /// </summary>
        /// <param name="startTime">
        ///     The start time.
        /// </param>
        /// <param name="dayOfWeek">
        ///     The day of week.
        /// </param>
        /// <param name="endTime">
        /// The end time
        /// </param>
        public TaskTimeWeekly(DateTime startTime, DaysOfTheWeek dayOfWeek, DateTime endTime = default)
        {
            _startTime = startTime.ToUnspecified();
            _dayOfWeek = dayOfWeek;
            // This overload always runs every week.
            _weekInterval = 1;
            SetEndTime(endTime.ToUnspecified());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTimeWeekly"/> class.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="dayOfWeek">The day of week.</param>
        /// <param name="weekInterval">The week interval.</param>
        /// <param name="endTime">
        /// The end time.
        /// </param>
        public TaskTimeWeekly(DateTime startTime, DaysOfTheWeek dayOfWeek, short weekInterval, DateTime endTime = default)
        {
            _startTime = startTime.ToUnspecified();
            _dayOfWeek = dayOfWeek;
            _weekInterval = weekInterval;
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
                return Frequency.Weekly;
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

        /// <summary>
        /// Gets the week interval.
        /// </summary>
        public short WeekInterval
        {
            get
            {
                return _weekInterval;
            }
        }

        /// <summary>
        /// Gets the end time.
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
            // A one-week interval uses the plain weekly text; other intervals use the extended
            // text that also shows the count.
            return _weekInterval == 1
                ? string.Format(Resources.TaskTime_ProtectWeekly, _dayOfWeek, _startTime.ToString(ApplicationSettings.TimeFormat))
                : string.Format(Resources.TaskTime_ProtectWeeklyEx, _weekInterval, _dayOfWeek, _startTime.ToString(ApplicationSettings.TimeFormat));
        }

        /// <summary>
        ///     Converts the Task Time object to a weekly trigger.
        /// </summary>
        /// <returns>
        ///     The corresponding weekly trigger instance.
        /// </returns>
        public override Trigger GetTrigger()
        {
            // The week interval and day flags go straight to the trigger. The end time is not put
            // on it and is available only through GetTaskEndTime.
            var trigger = new WeeklyTrigger(_dayOfWeek, _weekInterval){ RandomDelay = RandomDelay, StartBoundary = _startTime};

            return trigger;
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
                // This needs both the hour and the minute to differ, unlike the daily and monthly
                // checks, which need either one; so 09:00 to 10:00 counts as invalid here.
                return EndTime == default(DateTime) || (StartTime.Hour != EndTime.Hour && StartTime.Minute != EndTime.Minute);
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
        protected bool Equals(TaskTimeWeekly other)
        {
            // The start date and seconds are ignored; the week interval and the full end time are
            // compared.
            return _dayOfWeek == other._dayOfWeek && _weekInterval == other._weekInterval && EndTime.Equals(other.EndTime) && _startTime.Hour.Equals(other._startTime.Hour) && _startTime.Minute.Equals(other._startTime.Minute);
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

            return Equals((TaskTimeWeekly)obj);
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
                // The short interval widens to int before the XOR.
                hashCode = (hashCode * 397) ^ _weekInterval;
                hashCode = (hashCode * 397) ^ EndTime.GetHashCode();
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
        public static bool operator ==(TaskTimeWeekly left, TaskTimeWeekly right)
        {
            return Equals(left, right);
        }

        /// <summary>
        ///     Compares the day of weeks to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Inequality of start times</returns>
        public static bool operator !=(TaskTimeWeekly left, TaskTimeWeekly right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
