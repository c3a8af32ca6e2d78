using System;

namespace DorbeVex.Common
{
	public static class DateTimeExtensions
	{
		/// <summary>
		/// The same wall-clock time with kind Unspecified.
		/// </summary>
		public static DateTime ToUnspecified(this DateTime value)
		{
			return DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
		}

		/// <summary>
		/// A UTC time converted to local time; any other time keeps its wall clock, as local.
		/// </summary>
		public static DateTime AsLocalTime(this DateTime value)
		{
			return value.Kind == DateTimeKind.Utc ? value.ToLocalTime() : DateTime.SpecifyKind(value, DateTimeKind.Local);
		}
	}
}
