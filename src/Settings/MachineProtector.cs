/*
 * Adapts Windows DPAPI to IDataProtector with no extra entropy; the scope chosen at construction
 * decides whether only the same user or any account on the machine can unprotect.
 */
using System.Security.Cryptography;

namespace DorbeVex.Common.Settings
{
	public class MachineProtector : IDataProtector
	{
		private DataProtectionScope scope;

		public MachineProtector(DataProtectionScope scope)
		{
			this.scope = scope;
		}

		public byte[] Protect(byte[] userData)
		{
			return ProtectedData.Protect(userData, null, this.scope);
		}

		public byte[] Unprotect(byte[] protectedData)
		{
			return ProtectedData.Unprotect(protectedData, null, this.scope);
		}
	}
}
