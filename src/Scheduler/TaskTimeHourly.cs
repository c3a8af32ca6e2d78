using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32.TaskScheduler;

namespace DorbeVex.Common.Scheduler
{
    /// <summary>
    ///     Calendar entry presented as a TaskTime object.
    /// </summary>
    public class TaskTimeHourly : TaskTimeBase
    {
        #region Fields

        /// <summary>
        ///     Stores the hour interval.
        /// </summary>
        private readonly int _hourInterval;

        /// <summary>
        ///     Store the start time of the event.
        /// </summary>
        private readonly DateTime _startTime;

        /// <summary>
        ///     Store the end time of the event.
        /// </summary>
        private readonly DateTime _endTime;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTimeHourly"/> class.
        /// </summary>
        /// <param name="hourInterval">The hour interval.</param>
        public TaskTimeHourly(int hourInterval)
        {
            // The interval is not validated; GetTrigger turns it into minutes, so 0 or a negative
            // value gives a zero or negative repetition interval.
            _hourInterval = hourInterval;
        }

        /// <summary>
        /// Start and end times are optional; default(DateTime) means the trigger's StartBoundary or
        /// EndBoundary is left unset.
        /// </summary>
        public TaskTimeHourly(DateTime startTime, int hourInterval, DateTime endTime = default)
        : this(hourInterval)
        {
            _startTime = startTime.ToUnspecified();
            _endTime = endTime.ToUnspecified();
        }
        #region Properties

        /// <summary>
        ///     Gets the TaskTime Type.
        /// </summary>
        public override Frequency TaskFrequency
        {
            get
            {
                return Frequency.Hourly;
            }
        }

        /// <summary>
        ///     Gets the hour interval.
        /// </summary>
        public int HourInterval
        {
            get
            {
                return _hourInterval;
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
            return string.Format(Resources.TaskTime_ProtectHourly, _hourInterval);
        }

        /// <summary>
        ///     Converts the Task Time object to a daily trigger lasting the entire day.
        /// </summary>
        /// <returns>
        ///     The corresponding daily trigger instance.
        /// </returns>
        public override Trigger GetTrigger()
        {
            // An hourly schedule is a daily trigger that repeats within each day: a 24 hour
            // duration repeated every N hours, so N = 6 gives 4 runs a day.
            var trigger = new DailyTrigger(1);
            trigger.Repetition.Duration = TimeSpan.FromDays(1);
            // CreateTaskTime(Trigger) reads this interval back as minutes divided by 60, so N
            // round-trips unchanged.
            trigger.Repetition.Interval = TimeSpan.FromMinutes(_hourInterval * 60);

            // Only times that were actually set are written, so the library's own boundary
            // defaults apply otherwise.
            if (_startTime != default(DateTime))
            {
                trigger.StartBoundary = _startTime;
            }

            if (_endTime != default(DateTime))
            {
                trigger.EndBoundary = _endTime;
            }

            // RandomDelay is set last so it applies whichever boundaries were set above.
            trigger.RandomDelay = RandomDelay;
            return trigger;
        }

        /// <summary>
        /// Gets the task end time.
        /// </summary>
        public override DateTime GetTaskEndTime()
        {
            // Hourly schedules report no end time through this method even when one was given; the
            // end time goes on the trigger's EndBoundary instead.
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
                // Any hourly schedule counts as valid because the interval is never checked.
                return true;
            }
        }

        public DateTime StartTime
        {
            get
            {
                return _startTime;
            }
        }

        public DateTime EndTime
        {
            get
            {
                return _endTime;
            }
        }

        /// <summary>
        ///     Overridden equals performing hour interval comparison.
        /// </summary>
        /// <param name="other">
        ///     TaskTime to compare to.
        /// </param>
        /// <returns>
        ///     True if the hour intervals are the same otherwise false.
        /// </returns>
        private bool Equals(TaskTimeHourly other)
        {
            // Only the interval takes part in equality; two hourly schedules with different start
            // or end times compare equal.
            return _hourInterval == other._hourInterval;
        }

        /// <summary>
        ///     Overriden GetHashCode.
        /// </summary>
        /// <returns>
        ///     The hash code for the TaskTime.
        /// </returns>
        public override int GetHashCode()
        {
            // The interval alone is the hash, which stays consistent with Equals.
            return _hourInterval;
        }

        /// <summary>
        ///     Compares the hour intervals to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Equality of hours</returns>
        public static bool operator ==(TaskTimeHourly left, TaskTimeHourly right)
        {
            return Equals(left, right);
        }

        /// <summary>
        ///     Compares the hour interval to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Equality of hours</returns>
        public static bool operator !=(TaskTimeHourly left, TaskTimeHourly right)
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

            return Equals((TaskTimeHourly)obj);
        }

        #endregion
    }
}
