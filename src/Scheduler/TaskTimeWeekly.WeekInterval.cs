using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32.TaskScheduler;

namespace DorbeVex.Common.Scheduler
{
    /// <summary>
    ///     Calendar entry presented as a TaskTime object.
    /// </summary>
    public partial class TaskTimeWeekly : TaskTimeBase
    {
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
            this.startTime = startTime.ToUnspecified();
            this.weekDays = dayOfWeek;
            // This overload always runs every week.
            this.weeksInterval = 1;
            this.SetEndTime(endTime.ToUnspecified());
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the week interval.
        /// </summary>
        public short WeekInterval
        {
            get
            {
                return this.weeksInterval;
            }
        }

        #endregion
    }
}
