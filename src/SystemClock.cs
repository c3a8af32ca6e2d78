/*
 * Serves Now and UtcNow from a replaceable static source, so callers can pin the clock. Explicit
 * installs a fixed time and returns an IDisposable whose Dispose puts a real-clock source back.
 * The source is a single static field shared by all callers and threads.
 */
using System;

namespace DorbeVex.Common
{
	public static class SystemClock
	{
		private static IDateTimeNow dateTimeNow = new DateTimeNow();

		public static IDisposable Explicit(DateTime now)
		{
			// Dispose installs a new real-clock source rather than the one replaced. A nested
			// Explicit therefore ends on the real clock, not on the outer fixed time.
			dateTimeNow = new FixedDateTimeNow(now);
			return new Closure(() => { dateTimeNow = new DateTimeNow(); });
		}

		public static DateTime Now
		{
			get 
			{
				return dateTimeNow.Now();
			}
		}

		public static DateTime UtcNow
		{
			get
			{
				return dateTimeNow.UtcNow();
			}
		}

		private interface IDateTimeNow
		{
			DateTime Now();
			DateTime UtcNow();
		}

		/// <summary>
		/// This will call method when dispose is called.
		/// </summary>
		private sealed class Closure : IDisposable
		{
			private readonly Action closure;

			public Closure(Action action)
			{
				if (action == null)
				{
					throw new ArgumentNullException("action");
				}
				closure = action;
			}

			public void Dispose()
			{
				closure();
			}
		}

		private sealed class DateTimeNow : IDateTimeNow
		{
			public DateTime Now()
			{
				return DateTime.Now;
			}

			public DateTime UtcNow()
			{
				return DateTime.UtcNow;
			}
		}

		private sealed class FixedDateTimeNow : IDateTimeNow
		{
			private readonly DateTime now;

			public FixedDateTimeNow(DateTime now)
			{
				this.now = now;
			}

			public DateTime Now()
			{
				return now;
			}

			public DateTime UtcNow()
			{
				// A fixed value of kind Local or Unspecified is shifted from local time. A value
				// of kind Utc comes back unchanged.
				return now.ToUniversalTime();
			}
		}
	}
}
