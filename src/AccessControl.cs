using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace DorbeVex.Common
{
	public static class AccessControl
	{
		/// <summary>
		/// Gives the account full control in the file's ACL. Where the platform has no Windows ACLs
		/// (Mono) or refuses the change, that is logged and the file keeps its access.
		/// </summary>
		public static void SetFullAccessToFile(string filePath, WellKnownSidType sidType)
		{
			try
			{
				FileSecurity security = File.GetAccessControl(filePath);
				security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(sidType, null), FileSystemRights.FullControl, AccessControlType.Allow));
				File.SetAccessControl(filePath, security);
			}
			catch (Exception ex)
			{
				SysLog.Warn("Could not give {0} full access to {1}: {2}", sidType, filePath, ex.Message);
			}
		}
	}
}
