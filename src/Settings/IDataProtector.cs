/*
 * Contract for turning byte arrays into protected form and back.
 */
namespace DorbeVex.Common.Settings
{
	public interface IDataProtector
	{
		byte[] Protect(byte[] userData);
		byte[] Unprotect(byte[] protectedData);
	}
}
