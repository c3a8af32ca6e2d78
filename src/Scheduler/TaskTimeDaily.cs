using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32.TaskScheduler;

namespace DorbeVex.Common.Scheduler
{
    /// <summary>
    ///     Calendar entry presented as a TaskTime object.
    /// </summary>
    public class TaskTimeDaily : TaskTimeBase
    {
        #region Fields

        /// <summary>
        ///     Store the start time of the event.
        /// </summary>
        private DateTime _startTime;

        /// <summary>
        ///     Store the end time of the event.
        /// </summary>
        private DateTime _endTime;

        /// <summary>
        /// A short is used to match the daily trigger's days interval type.
        /// </summary>
        private readonly short _daysInterval;

        private readonly string _timeFormat;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="TaskTimeDaily" /> class.
        /// </summary>
        /// <param name="startTime">
        ///     The task start time
        /// </param>
        /// <param name="timeFormat">
        ///     The display format for the start time
        /// </param>
        /// <param name="endTime">
        ///     The task end time.
        /// </param>
        public TaskTimeDaily(DateTime startTime, string timeFormat, DateTime endTime = default)
        {
            // The time format must be non-empty because ToString uses it to show the start time.
            Guard.AgainstNullOrEmpty(timeFormat, "TimeFormat");

            // This overload always runs every day.
            _daysInterval = 1;
            _startTime = startTime.ToUnspecified();
            SetEndTime(endTime.ToUnspecified());
            _timeFormat = timeFormat;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="TaskTimeDaily" /> class.
        /// </summary>
        /// <param name="startTime">
        ///     The task start time
        /// </param>
        /// <param name="daysInterval">
        ///     The days Interval.
        /// </param>
        /// <param name="timeFormat">
        ///     The display format for the start time
        /// </param>
        /// <param name="endTime">
        ///     The task end time.
        /// </param>
        public TaskTimeDaily(DateTime startTime, short daysInterval, string timeFormat, DateTime endTime = default)
        {
            Guard.AgainstNullOrEmpty(timeFormat, "TimeFormat");

            _daysInterval = daysInterval;
            // Unlike the other constructor, start and end times keep their DateTimeKind here.
            _startTime = startTime;
            _timeFormat = timeFormat;
            SetEndTime(endTime);
        }

        #endregion

        #region Properties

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

        /// <summary>
        /// The end time is written once, from the constructor, and only read afterwards.
        /// </summary>
        private void SetEndTime(DateTime endTime)
        {
            _endTime = endTime;
        }

        /// <summary>
        ///     Gets the TaskTime Type.
        /// </summary>
        public override Frequency TaskFrequency
        {
            get
            {
                return Frequency.Daily;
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
        ///     Gets the day interval.
        /// </summary>
        public short DaysInterval
        {
            get
            {
                return _daysInterval;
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
            // A one-day interval uses the plain daily text; other intervals use the extended text
            // that also shows the count.
            return _daysInterval == 1
                ? string.Format(Resources.TaskTime_ProtectDaily, _startTime.ToString(_timeFormat))
                : string.Format(Resources.TaskTime_ProtectDailyEx, _daysInterval, _startTime.ToString(_timeFormat));
        }

        /// <summary>
        ///     Converts the Task Time object to a daily trigger at the current start time.
        /// </summary>
        /// <returns>
        ///     The corresponding daily trigger instance.
        /// </returns>
        public override Trigger GetTrigger()
        {
            // The end time is not put on the trigger; callers get it from GetTaskEndTime.
            return new DailyTrigger(_daysInterval) { StartBoundary = _startTime, RandomDelay = RandomDelay };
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
                // Only hour and minute are compared, so an end time at the same clock time as the
                // start is invalid whatever its date; no end time is always valid.
                return EndTime == default(DateTime) || StartTime.Hour != EndTime.Hour || StartTime.Minute != EndTime.Minute;
            }
        }

        /// <summary>
        ///     Overridden equals performing end time and start time and day interval comparison.
        /// </summary>
        /// <param name="other">
        ///     TaskTime to compare to.
        /// </param>
        /// <returns>
        ///     True if end time, day interval and start time are the same otherwise false.
        /// </returns>
        protected bool Equals(TaskTimeDaily other)
        {
            // The start date and seconds are ignored, but the end time is compared in full,
            // including its date. The time format is part of equality as well.
            return EndTime.Equals(other.EndTime) && _startTime.Hour.Equals(other._startTime.Hour) && _startTime.Minute.Equals(other._startTime.Minute) && string.Equals(_timeFormat, other._timeFormat) && _daysInterval == other._daysInterval;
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
                var hashCode = EndTime.GetHashCode();
                // 397 is an odd multiplier so each field shifts the hash before the next one is
                // mixed in; the fields match those compared in Equals.
                hashCode = (hashCode * 397) ^ _startTime.Hour.GetHashCode();
                hashCode = (hashCode * 397) ^ _startTime.Minute.GetHashCode();
                hashCode = (hashCode * 397) ^ (_timeFormat != null ? _timeFormat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _daysInterval.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        ///     Compares the start times to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Equality of start times</returns>
        public static bool operator ==(TaskTimeDaily left, TaskTimeDaily right)
        {
            // This goes to object.Equals, which handles nulls and calls the Equals override.
            return Equals(left, right);
        }

        /// <summary>
        ///     Compares the start times to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Inequality of start times</returns>
        public static bool operator !=(TaskTimeDaily left, TaskTimeDaily right)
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

            // An exact runtime type match is required, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((TaskTimeDaily)obj);
        }

        #endregion
    }
}
