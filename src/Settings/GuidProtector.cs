/*
 * Turns a Guid into text by encrypting the UTF-8 bytes of its string form with the injected
 * IDataProtector and Base64-encoding the result, and reverses this on the way back. Guid.Empty and
 * an empty string stand for each other without any encryption.
 */
using System;
using System.Text;
using DorbeVex.Common.Exceptions;

namespace DorbeVex.Common.Settings
{
	public sealed class GuidProtector
	{
		private readonly IDataProtector dataProtector;

		public GuidProtector(IDataProtector protector)
		{
			this.dataProtector = protector;
		}

		public Guid FromProtectedString(string protectedString)
		{
			if (string.IsNullOrEmpty(protectedString))
			{
				return Guid.Empty;
			}
			Guid guid = Guid.Empty;
			string str;
			try
			{
				byte[] protectedBytes = Convert.FromBase64String(protectedString);
				byte[] bytes = this.dataProtector.Unprotect(protectedBytes);
				str = Encoding.UTF8.GetString(bytes);
			}
			catch (Exception exception)
			{
				// Bad Base64 and a failed unprotect both surface as this one exception type, with
				// the cause kept as the inner exception.
				throw new ConfiguratoinProtectionException("Could not unprotect valuer from protected string.", exception);
			}
			if (!Guid.TryParse(str, out guid))
			{
				SysLog.Error("Decrypted GUID is not correct guid");
				throw new ConfiguratoinProtectionException("Decrypted GUID is not correct guid");
			}
			return guid;
		}

		public string ToProtectedString(Guid guid)
		{
			if (guid == Guid.Empty)
			{
				return string.Empty;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(guid.ToString());
			byte[] protectedBytes = null;
			try
			{
				protectedBytes = this.dataProtector.Protect(bytes);
			}
			catch (Exception exception)
			{
				// A protect failure is only logged and yields an empty string, which
				// FromProtectedString later reads back as Guid.Empty.
				SysLog.Error(exception, "Could not protect GUID valuer.");
				return string.Empty;
			}
			return Convert.ToBase64String(protectedBytes);
		}
	}
}
