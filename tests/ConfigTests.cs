/*
 * Tests the Config singleton that is kept in config.xml: saving and loading it again, storing the
 * installation id in machine-protected form, and reloading a newer file written by another
 * process. All tests share the one data file and the static Config.Instance. WriteNewerConfig
 * therefore writes the file with a future timestamp and clears Config's private static last-access
 * time by reflection, so that the next CurrentLocale read checks the file at once instead of
 * waiting out its 20-second window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using DorbeVex.Common.Exceptions;
using DorbeVex.Common.Logging;
using DorbeVex.Common.Settings;
using DorbeVex.Common.Xml;
using Xunit;

namespace DorbeVex.Common.Tests
{
	public class ConfigTests
	{
		/// <summary>
		/// One path shared by every test in this class, which each test overwrites.
		/// </summary>
		private static readonly string ConfigFile = TestSupport.DataFile("config.xml");

		[Fact]
		public void SaveWritesConfigXmlThatLoadsBack()
		{
			Config config = new ConfigProvider().LoadConfig();
			// LoadConfig hands back the singleton itself, so changes made through either reference
			// are the same changes.
			Assert.Same(Config.Instance, config);
			config.LastLogin = "ann@example.org";
			config.Logins.Clear();
			// Three AddLogin calls leave a single login: the second differs only in case and the
			// empty one is ignored.
			config.AddLogin("ann@example.org");
			config.AddLogin("ANN@example.org");
			config.AddLogin(string.Empty);
			config.Width = 321;
			config.Save();

			string text = File.ReadAllText(ConfigFile);
			// The saved XML starts directly with the root element, with no XML declaration and no
			// xsi namespace attributes.
			Assert.StartsWith("<Config>", text);
			Assert.DoesNotContain("xmlns:xsi", text);
			ConfigData saved = ConfigData.Load(ConfigFile);
			Assert.Equal("ann@example.org", saved.LastLogin);
			Assert.Equal("ann@example.org", Assert.Single(saved.Logins.Cast<string>()));
			Assert.Equal(321, saved.Width);
		}

		[Fact]
		public void InstallationIdIsStoredProtected()
		{
			Guid id = Guid.NewGuid();
			Config.Instance.InstallationId = id;
			Config.Instance.Save();

			string stored = ConfigData.Load(ConfigFile).InstallationId;
			// The stored text must not contain the GUID in clear, yet a GuidProtector over a
			// local-machine DPAPI MachineProtector must turn it back into the same id.
			Assert.DoesNotContain(id.ToString(), stored);
			Assert.Equal(id, new GuidProtector(new MachineProtector(DataProtectionScope.LocalMachine)).FromProtectedString(stored));
			Assert.Equal(id, Config.Instance.InstallationId);

			// Guid.Empty is kept as an empty string in the file rather than as protected zeros.
			Config.Instance.InstallationId = Guid.Empty;
			Assert.Equal(Guid.Empty, Config.Instance.InstallationId);
			Config.Instance.Save();
			Assert.Equal(string.Empty, ConfigData.Load(ConfigFile).InstallationId);
		}

		[Fact]
		public void APlainInstallationIdIsReadThenStoredProtected()
		{
			Guid id = Guid.NewGuid();
			// An id stored in plain text is accepted on load and written back in protected form on
			// the same read, which is why the file no longer matches the plain GUID text.
			WriteNewerConfig("<Config><InstallationId>" + id + "</InstallationId></Config>");

			Assert.Equal(id, Config.Instance.InstallationId);
			string stored = ConfigData.Load(ConfigFile).InstallationId;
			Assert.NotEqual(id.ToString(), stored);
			Assert.Equal(id, Config.Instance.InstallationId);
		}

		[Fact]
		public void AnUnreadableInstallationIdIsReplacedAndSaved()
		{
			WriteNewerConfig("<Config><InstallationId>not a guid</InstallationId></Config>");

			// Text that is not a GUID is replaced by a new non-empty id, which is saved at once; a
			// second read returns that same id.
			Guid id = Config.Instance.InstallationId;
			Assert.NotEqual(Guid.Empty, id);
			Assert.NotEqual("not a guid", ConfigData.Load(ConfigFile).InstallationId);
			Assert.Equal(id, Config.Instance.InstallationId);
		}

		[Fact]
		public void GuidProtectorRefusesWhatIsNotAProtectedGuid()
		{
			var protector = new MachineProtector(DataProtectionScope.LocalMachine);
			var guids = new GuidProtector(protector);
			// Both text that is not base64 and a protected payload that is not a GUID are rejected
			// with ConfiguratoinProtectionException.
			Assert.Throws<ConfiguratoinProtectionException>(() => guids.FromProtectedString("not base64"));
			string text = Convert.ToBase64String(protector.Protect(Encoding.UTF8.GetBytes("hello")));
			Assert.Throws<ConfiguratoinProtectionException>(() => guids.FromProtectedString(text));
		}

		[Fact]
		public void CurrentLocaleReloadsANewerFileOnceAWindow()
		{
			WriteNewerConfig("<Config><CurrentLocale>fr-FR</CurrentLocale><LastLogin>bob</LastLogin></Config>");
			Assert.Equal("fr-FR", Config.Instance.CurrentLocale);
			Assert.Equal("bob", Config.Instance.LastLogin);

			// Within the 20-second window a newer file is not read.
			File.WriteAllText(ConfigFile, "<Config><CurrentLocale>de-DE</CurrentLocale></Config>");
			File.SetLastWriteTimeUtc(ConfigFile, DateTime.UtcNow.AddMinutes(2));
			Assert.Equal("fr-FR", Config.Instance.CurrentLocale);

			// A newer file that does not parse keeps what was loaded, and is read once it parses.
			WriteNewerConfig("<Config><CurrentLocale>");
			Assert.Equal("fr-FR", Config.Instance.CurrentLocale);
			Assert.Equal("bob", Config.Instance.LastLogin);
			WriteNewerConfig("<Config><CurrentLocale>it-IT</CurrentLocale></Config>");
			Assert.Equal("it-IT", Config.Instance.CurrentLocale);
		}

		[Fact]
		public void MaxChunkSizeFallsBackToFourMegabytes()
		{
			// An unparsable size and an assigned zero both fall back to 4L << 20 = 4,194,304
			// bytes. Any other assigned value, such as 1000, is kept.
			WriteNewerConfig("<Config><MaxChunkSize>lots</MaxChunkSize></Config>");
			Assert.Equal(4L << 20, Config.Instance.MaxChunkSize);

			Config.Instance.MaxChunkSize = 0;
			Assert.Equal(4L << 20, Config.Instance.MaxChunkSize);
			Config.Instance.MaxChunkSize = 1000;
			Assert.Equal(1000, Config.Instance.MaxChunkSize);
		}

		[Fact]
		public void ConfigOverAnXmlFileRefusesWhatIsMissing()
		{
			var logger = new Logger(typeof(ConfigTests));
			// A null XmlFile, an empty path and a missing file are each refused with a distinct
			// exception type, while an existing file is accepted.
			Assert.Throws<ArgumentNullException>(() => new Config((XmlFile)null));
			Assert.Throws<ArgumentException>(() => new Config(string.Empty, logger));
			Assert.Throws<FileNotFoundException>(() => new Config(Path.Combine(TestSupport.NewFolder(), "none.xml"), logger));
			new Config(ConfigFile, logger);
		}

		/// <summary>
		/// Writes config.xml as another process would, newer than the last read, and lets the next
		/// CurrentLocale look at it at once.
		/// </summary>
		private static void WriteNewerConfig(string xml)
		{
			File.WriteAllText(ConfigFile, xml);
			// A timestamp one minute in the future makes the file count as newer than any earlier
			// read.
			File.SetLastWriteTimeUtc(ConfigFile, DateTime.UtcNow.AddMinutes(1));
			// The field is found by its name as a string, so renaming it breaks this helper only
			// when the test runs, not when it compiles.
			typeof(Config).GetField("lastAccessTimeUtc", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, DateTime.MinValue);
			// The result is discarded on purpose: the read itself makes Config reload the file.
			_ = Config.Instance.CurrentLocale;
		}
	}
}
