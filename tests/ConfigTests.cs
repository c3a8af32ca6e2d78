using System;
using System.IO;
using DorbeVex.Common.Settings;
using Xunit;

namespace DorbeVex.Common.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void SaveWritesConfigXmlThatLoadsBack()
		{
			Directory.CreateDirectory(ApplicationSettings.CommonApplicationDataFolder);
			Config config = new ConfigProvider().LoadConfig();
			config.LastLogin = "ann@example.org";
			config.AddLogin("ann@example.org");
			config.Save();

			ConfigData saved = ConfigData.Load(Path.Combine(ApplicationSettings.CommonApplicationDataFolder, "config.xml"));
			Assert.Equal("ann@example.org", saved.LastLogin);
		}
	}
}
