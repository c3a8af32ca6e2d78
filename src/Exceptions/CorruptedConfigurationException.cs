/*
 * ApplicationException whose message is the localized ConfigProtection_Corrupted format string
 * filled in with the key name, which is also kept and exposed through KeyName.
 */
using System;
using DorbeVex.Translations;

namespace DorbeVex.Common.Exceptions
{
	public class CorruptedConfigurationException : ApplicationException
	{
		private readonly string keyName;

		public CorruptedConfigurationException(string keyName) 
			: base(string.Format(Resources.ConfigProtection_Corrupted, keyName))
		{
			this.keyName = keyName;
		}

		/// <summary>
		/// Builds the same message and keeps the original exception as InnerException.
		/// </summary>
		public CorruptedConfigurationException(string keyName, Exception inner)
			: base(string.Format(Resources.ConfigProtection_Corrupted, keyName), inner)
		{
			this.keyName = keyName;
		}

		public string KeyName
		{
			get { return keyName; }
		}
	}
}
