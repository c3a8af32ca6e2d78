/*
 * ApplicationException subtype built from a message, optionally wrapping the inner exception that
 * caused it.
 */
using System;

namespace DorbeVex.Common.Exceptions
{
	public class ConfiguratoinProtectionException : ApplicationException
	{
		public ConfiguratoinProtectionException(string message) : base(message)
		{
		}

		public ConfiguratoinProtectionException(string message, Exception ex) : base(message, ex)
		{
		}
	}
}
