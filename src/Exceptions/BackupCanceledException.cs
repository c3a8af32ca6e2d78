/*
 * Plain Exception subtype that can only be created with a message.
 */
using System;

namespace DorbeVex.Common.Exceptions
{
	public class BackupCanceledException : Exception
	{
		public BackupCanceledException(string message) : base(message) { }
	}
}
