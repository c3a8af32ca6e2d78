/*
 * ApplicationException subtype with a parameterless and a message-only constructor, adding nothing
 * else.
 */
using System;

namespace DorbeVex.Common.Exceptions
{
	public class ApplicationShutdownException : ApplicationException
	{
		public ApplicationShutdownException()
		{
		}

		public ApplicationShutdownException(string message) : base(message)
		{
		}
	}
}
