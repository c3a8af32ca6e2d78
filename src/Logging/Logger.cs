/*
 * Adapts a log4net logger, fetched once for a type in the constructor, to the ILog interface. Each
 * write method first asks log4net whether its level is on and only then builds the message, so a
 * disabled level costs no formatting.
 */
using System;
using SOS.SharedContext.Logging;

namespace DorbeVex.Common.Logging
{
	/// <summary>
	/// The log of one type, written through log4net. A message is formatted only when it has
	/// arguments, so a message holding braces needs none.
	/// </summary>
	public class Logger : ILog
	{
		private readonly global::log4net.ILog log;

		public Logger(Type type)
		{
			this.log = global::log4net.LogManager.GetLogger(type);
		}

		public bool IsInfoEnabled
		{
			get { return this.log.IsInfoEnabled; }
		}

		public void Debug(string format, params object[] args)
		{
			if (this.log.IsDebugEnabled)
			{
				this.log.Debug(Format(format, args));
			}
		}

		public void Info(string format, params object[] args)
		{
			if (this.log.IsInfoEnabled)
			{
				this.log.Info(Format(format, args));
			}
		}

		public void Warn(string format, params object[] args)
		{
			if (this.log.IsWarnEnabled)
			{
				this.log.Warn(Format(format, args));
			}
		}

		public void Error(string format, params object[] args)
		{
			if (this.log.IsErrorEnabled)
			{
				this.log.Error(Format(format, args));
			}
		}

		public void Error(Exception exception, string format, params object[] args)
		{
			if (this.log.IsErrorEnabled)
			{
				this.log.Error(Format(format, args), exception);
			}
		}

		private static string Format(string format, object[] args)
		{
			// For example, "{0} files" with the argument 3 gives "3 files", while "{x}" with no
			// arguments comes back unchanged instead of making string.Format throw a
			// FormatException.
			return args == null || args.Length == 0 ? format : string.Format(format, args);
		}
	}
}
