using System.Runtime.InteropServices;

namespace DorbeVex.Common
{
    /// <summary>
    /// Describes a date and time.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        /// <summary>
        /// The year. The valid values for this member are 1601 through 30827.
        /// </summary>
        public ushort Year;
        /// <summary>
        /// The month. The valid values for this member are 1 through 12.
        /// </summary>
        public ushort Month;
        /// <summary>
        /// This member is deprecated. It is not currently used and its value is ignored.
        /// </summary>
        public ushort DayOfWeek;
        /// <summary>
        /// The day of the month. The valid values for this member are 1 through 31.
        /// </summary>
        public ushort Day;
        /// <summary>
        /// The hour. The valid values for this member are 0 through 23.
        /// </summary>
        public ushort Hour;
        /// <summary>
        /// The minute. The valid values for this member are 0 through 59.
        /// </summary>
        public ushort Minute;
        /// <summary>
        /// The second. The valid values for this member are 0 through 59.
        /// </summary>
        public ushort Second;
        /// <summary>
        /// The millisecond. The valid values for this member are 0 through 999.
        /// </summary>
        public ushort Milliseconds;
	}
}
