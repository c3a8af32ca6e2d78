using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32.TaskScheduler;

namespace DorbeVex.Common.Scheduler
{
    /// <summary>
    ///     One time task presented as a TaskTimeBackup object.
    /// </summary>
    public class TaskTimeOnce : TaskTimeBase
    {
        #region Fields

        /// <summary>
        ///     Store the run date/time of the event.
        /// </summary>
        private readonly DateTime _runTime;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="TaskTimeOnce" /> class.
        /// </summary>
        /// <param name="runDateTime">
        ///     The run date/time.
        /// </param>
        public TaskTimeOnce(DateTime runDateTime)
        {
            // Stored kind-unspecified so the trigger fires at the given wall-clock time.
            _runTime = runDateTime.ToUnspecified();
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the run date/time of the event.
        /// </summary>
        public DateTime RunDateTime
        {
            get
            {
                return _runTime;
            }
        }

        /// <summary>
        ///     Gets the TaskTime Type.
        /// </summary>
        public override Frequency TaskFrequency
        {
            get
            {
                return Frequency.Once;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Converts the Task Time object to a once trigger.
        /// </summary>
        /// <returns>
        ///     The corresponding once trigger instance.
        /// </returns>
        public override Trigger GetTrigger()
        {
            // A single-shot trigger at the stored date and time.
            return new TimeTrigger(_runTime) { RandomDelay = RandomDelay };
        }

        /// <summary>
        ///     Returns string representation of TaskTime.
        /// </summary>
        /// <returns>
        ///     String representation of TaskTime.
        /// </returns>
        public override string ToString()
        {
            // The full date and time are formatted with the current culture's default pattern.
            return string.Format(Resources.TaskTime_ProtectOnce, _runTime);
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
        /// Determines whether the specified <see cref="TaskTimeOnce"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="TaskTimeOnce"/> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="TaskTimeOnce"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        protected bool Equals(TaskTimeOnce other)
        {
            // The date, hour and minute are compared, so one-time runs on different dates differ.
            return _runTime.Date.Equals(other._runTime.Date) && _runTime.Hour.Equals(other._runTime.Hour) && _runTime.Minute.Equals(other._runTime.Minute);
        }

        /// <summary>
        /// An exact runtime type match is required before the typed comparison is made.
        /// </summary>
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

            return Equals((TaskTimeOnce)obj);
        }

        /// <summary>
        /// The hash is built from the same date, hour and minute that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _runTime.Date.GetHashCode();
                hashCode = (hashCode * 397) ^ _runTime.Hour.GetHashCode();
                hashCode = (hashCode * 397) ^ _runTime.Minute.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        ///     Compares the start times to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Equality of start times</returns>
        public static bool operator ==(TaskTimeOnce left, TaskTimeOnce right)
        {
            return Equals(left, right);
        }

        /// <summary>
        ///     Compares the start times to equality
        /// </summary>
        /// <param name="left">Left TaskTime to compare</param>
        /// <param name="right">Right TaskTime to compare</param>
        /// <returns>Inequality of start times</returns>
        public static bool operator !=(TaskTimeOnce left, TaskTimeOnce right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
