/*
 * Exception subtype built from a message, optionally wrapping the inner exception that caused it.
 */
using System;

namespace DorbeVex.Common.Exceptions
{
	public class CredentialException : Exception
	{
		public CredentialException(string message) : base(message)
		{
		}

		public CredentialException(string message, Exception ex) : base(message, ex)
		{
		}
	}
}
