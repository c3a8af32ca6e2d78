/*
 * Hands callers the shared Config singleton instead of loading a new copy.
 */
namespace DorbeVex.Common
{
	public class ConfigProvider : IConfigProvider
	{
		public Config LoadConfig()
		{
			return Config.Instance;
		}
	}
}
