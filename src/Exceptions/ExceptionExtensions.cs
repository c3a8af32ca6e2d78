using System;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Text;
using SOS.Client.Core.Exceptions;
using DorbeVex.Translations;

namespace DorbeVex.Common.Exceptions
{
	public static class ExceptionExtensions
	{
		public static bool HasInnerException<T>(this Exception e) where T : Exception
		{
			return e.GetInnerException<T>() != null;
		}

		/// <summary>
		/// Checks run in order, and the first match wins. Communication errors return a fixed
		/// localized text and ignore the original message.
		/// </summary>
		public static string FriendlyMessage(this Exception exception)
		{
			if (exception == null)
				throw new ArgumentNullException("exception");

			if (exception is CommunicationException)
				return Resources.CommunicationErrorMessage;

			if(exception is PackageExtractionFailedException)
				return string.Format(Resources.BackupServer_ExtractFile_, ((PackageExtractionFailedException)exception).ResultCodeDescription);

			var sqlException = exception.GetInnerException<SqlException>();
			if (sqlException != null)
				return sqlException.Message;

			// The inner message is appended only when it differs, so the same text is not
			// repeated.
			if (exception.InnerException != null && exception.Message != exception.InnerException.Message)
				return string.Format(
					"{0}{1}, {2}", 
					exception.Message, 
					Resources.ExceptionExtensions_FriendlyMessage_Details_, 
					exception.InnerException.Message);

			return exception.Message;
		}

		/// <summary>
		/// Creates a combined string of all messages of an exception and its inner
		/// exceptions
		/// </summary>
		/// <param name="exception"></param>
		/// <returns></returns>
		public static string AllMessages(this Exception exception)
		{
			// The outer message comes first. Each inner message is then appended with ", " before
			// it.
			if (exception == null)
				throw new ArgumentNullException("exception");

			var currentEx = exception;
			var messages = new StringBuilder();
			messages.Append(currentEx.Message);

			while ((currentEx = currentEx.InnerException) != null)
				messages.AppendFormat(", {0}", currentEx.Message);

			return messages.ToString();
		}


		/// <summary>
		/// With inner exceptions, each one becomes its own "Error in ..." line and the outer
		/// message is not included.
		/// </summary>
		public static string AllMessages(this AggregateException exception)
		{
			if (exception == null)
				throw new ArgumentNullException("exception");

			var messages = new StringBuilder();
			if (exception.InnerExceptions != null)
				foreach (var ex in exception.InnerExceptions)
				{
					messages.AppendFormat("Error in {0}\r\n", ex.Message);
				}
			else
				messages.Append(exception.Message);

			return messages.ToString();
		}

		/// <summary>
		/// Find expecting inner exception object
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="exception"></param>
		/// <returns>Особенность, что если удовлетворяет переданный, то его и возвращаем</returns>
		public static Exception GetInnerException<T>(this Exception exception)
		{
			for (var ex = exception; ex != null; ex = ex.InnerException)
			{
				if (ex is T)
					return ex;
			}
			return null;
		}
	}
}
