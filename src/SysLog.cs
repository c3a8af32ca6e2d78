/*
 * Sends library-wide messages to one Logger made for the SysLog type. Each method forwards its
 * arguments unchanged, so level checks and formatting happen in that Logger.
 */
using System;
using DorbeVex.Common.Logging;

namespace DorbeVex.Common
{
	/// <summary>
	/// The library's shared log.
	/// </summary>
	public static class SysLog
	{
		private static readonly Logger log = new Logger(typeof(SysLog));

		public static void Info(string format, params object[] args)
		{
			log.Info(format, args);
		}

		public static void Warn(string format, params object[] args)
		{
			log.Warn(format, args);
		}

		public static void Error(string format, params object[] args)
		{
			log.Error(format, args);
		}

		public static void Error(Exception exception, string format, params object[] args)
		{
			log.Error(exception, format, args);
		}

		public static void Error<T>(T exception) where T : Exception
		{
			// The exception's Message is passed as the format with no arguments, so braces in it
			// are left as they are.
			log.Error(exception, exception.Message);
		}
	}
}
