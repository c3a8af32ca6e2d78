/*
 * Tests the settings classes that keep XML files in the common application data folder.
 * UserSettings load per user from the user name plus Settings.xml, move files without a Version to
 * 6.7 and use defaults when the XML is broken. RenvavexSettings validate before saving to the user
 * name plus _renvavex.xml, and are kept per user until a reload is requested. InternetSettings
 * hold a process-wide Instance, save the proxy settings and apply them to
 * WebRequest.DefaultWebProxy. Each test makes a new GUID-based user name so that files left by
 * other tests do not interfere.
 */
using System;
using System.IO;
using System.Net;
using DorbeVex.Common.Settings;
using SOS.Client.Core.Helpers;
using Xunit;

namespace DorbeVex.Common.Tests
{
	public class SettingsFilesTests
	{
		[Fact]
		public void UserSettingsSaveAndLoadBack()
		{
			string user = "user" + Guid.NewGuid().ToString("N");
			UserSettings settings = UserSettings.Load(user);
			// A user without a file still gets the current version 6.7.
			Assert.Equal("6.7", settings.Version);
			settings.ExcludeFilesFilter = "*.tmp";
			settings.ThrottleFromDay = DayOfWeek.Tuesday;
			settings.FolderTemp = "/var/tmp/backup";
			settings.Save();

			Assert.True(File.Exists(TestSupport.DataFile(user + "Settings.xml")));
			UserSettings loaded = UserSettings.Load(user);
			Assert.Equal("*.tmp", loaded.ExcludeFilesFilter);
			Assert.Equal(DayOfWeek.Tuesday, loaded.ThrottleFromDay);
			Assert.Equal("/var/tmp/backup", loaded.FolderTemp);
			// An empty user name throws ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => UserSettings.Load(string.Empty));
		}

		[Fact]
		public void AFileWithoutVersionIsMigratedAndSaved()
		{
			string user = "user" + Guid.NewGuid().ToString("N");
			string file = TestSupport.DataFile(user + "Settings.xml");
			// These are old-format filters. Bare extensions gain a leading *, the plain word log
			// becomes *.log, and the empty entry between ;; is dropped. Entries that already hold
			// a wildcard, such as *.tmp or data?.db, stay as they are.
			File.WriteAllText(file, "<UserSettings><IncludeFilter>.bak;.log</IncludeFilter><ExcludeFilter>log;;*.tmp;data?.db</ExcludeFilter></UserSettings>");

			UserSettings settings = UserSettings.Load(user);

			Assert.Equal("*.bak;*.log", settings.IncludeFilesFilter);
			Assert.Equal("*.log;*.tmp;data?.db", settings.ExcludeFilesFilter);
			Assert.Equal("6.7", settings.Version);
			// Load itself writes the migrated version back to disk, with no Save call.
			Assert.Contains("<Version>6.7</Version>", File.ReadAllText(file));
		}

		[Fact]
		public void UserSettingsFallBackToDefaults()
		{
			string user = "user" + Guid.NewGuid().ToString("N");
			// This truncated XML cannot be parsed, and Load returns defaults instead of throwing.
			File.WriteAllText(TestSupport.DataFile(user + "Settings.xml"), "<UserSettings><Version>");
			UserSettings settings = UserSettings.Load(user);
			Assert.Equal("6.7", settings.Version);
			Assert.NotNull(settings.DoNotShowDialogs);

			// Setting the default cache folder leaves FolderCacheForXmlOnly empty, yet FolderCache
			// still reads back as the default after a save and load.
			settings.FolderCache = ApplicationSettings.CacheFolderDefault;
			Assert.True(string.IsNullOrEmpty(settings.FolderCacheForXmlOnly));
			settings.Save();
			Assert.Equal(ApplicationSettings.CacheFolderDefault, UserSettings.Load(user).FolderCache);
		}

		[Fact]
		public void RenvavexSettingsSaveOnlyWhenValid()
		{
			string user = "user" + Guid.NewGuid().ToString("N");
			// Without a file, SystemName and Mappings start null.
			RenvavexSettings settings = RenvavexSettings.Load(user);
			Assert.Null(settings.SystemName);
			Assert.Null(settings.Mappings);
			settings.SystemName = "OFFICE-PC";
			settings.Mappings = new[] { new DriveMapping { SourceDrive = "c", DestinationDrive = "x" } };

			// Save returns the validation messages, and an empty array means the file was written.
			Assert.Empty(settings.Save());

			// The true argument forces a fresh read from disk instead of the copy kept for this
			// user.
			RenvavexSettings loaded = RenvavexSettings.Load(user, true);
			Assert.Equal("OFFICE-PC", loaded.SystemName);
			// Drive letters come back in upper case.
			Assert.Equal("C", loaded.Mappings[0].SourceDrive);
			Assert.Equal("X", loaded.Mappings[0].DestinationDrive);
			Assert.Equal(@"X:\data", loaded.PathToClient(@"X:\data"));
		}

		[Fact]
		public void RenvavexValidationListsEachMessageOnce()
		{
			string user = "user" + Guid.NewGuid().ToString("N");
			RenvavexSettings settings = RenvavexSettings.Load(user);
			// The name has 19 characters against the 15 allowed, which gives one length message.
			// Then there is one message for each forbidden character, listed once although the
			// space occurs twice.
			settings.SystemName = "my pc!name#and more";
			// Each failing side of a mapping gives a message. The empty source and the
			// three-letter destination are reported apart, and the non-Latin letter has its own
			// message. D and d count as the same source, so D is reported as duplicated.
			settings.Mappings = new[]
			{
				new DriveMapping { SourceDrive = string.Empty, DestinationDrive = "CDE" },
				new DriveMapping { SourceDrive = "D", DestinationDrive = "Ж" },
				new DriveMapping { SourceDrive = "d", DestinationDrive = "Y" },
			};

			string[] messages = settings.Save();

			Assert.Equal(
				new[]
				{
					Resources.RenvavexSettings_Validate_Max_length_of_System_Name_is_15_chars,
					string.Format(Resources.RenvavexSettings_Validate_Forbidden_char_in_SystemName, '!'),
					string.Format(Resources.RenvavexSettings_Validate_Forbidden_char_in_SystemName, '#'),
					string.Format(Resources.RenvavexSettings_Validate_Forbidden_char_in_SystemName, ' '),
					string.Format(Resources.RenvavexSettings_ValidateDrive_drive_cannot_be_empty_error, Resources.RenvavexSettings_Validate_Source_drive_ref),
					string.Format(Resources.RenvavexSettings_ValidateDrive_drive_name_is_too_long_error, Resources.RenvavexSettings_Validate_Destination_drive_ref, "CDE"),
					Resources.RenvavexSettings_ValidateDrive_Drive_name_can_only_include_latin_letters_error,
					string.Format(Resources.RenvavexSettings_Validate_Duplicated_Source_drive_error, "D"),
				},
				messages);

			settings.SystemName = "OFFICE-PC";
			// A source drive left null is reported like an empty one.
			settings.Mappings = new[] { new DriveMapping { DestinationDrive = "X" }, new DriveMapping { SourceDrive = "D", DestinationDrive = "Y" } };
			Assert.Equal(new[] { string.Format(Resources.RenvavexSettings_ValidateDrive_drive_cannot_be_empty_error, Resources.RenvavexSettings_Validate_Source_drive_ref) }, settings.Save());

			settings.SystemName = string.Empty;
			settings.Mappings = null;
			// An empty name and null mappings give both messages. Since every save in this test
			// failed validation, no file exists for this user.
			Assert.Equal(new[] { Resources.RenvavexSettings_Validate_SystemName_cannot_be_empty, Resources.RenvavexSettings_Validate_There_are_no_mappings_error }, settings.Save());
			Assert.False(File.Exists(TestSupport.DataFile(user + "_renvavex.xml")));
		}

		[Fact]
		public void RenvavexSettingsAreKeptForTheirUserUntilReload()
		{
			string user = "user" + Guid.NewGuid().ToString("N");
			string other = "other" + user;
			RenvavexSettings settings = RenvavexSettings.Load(user);
			settings.SystemName = "FIRST";
			settings.Mappings = new[] { new DriveMapping { SourceDrive = "C", DestinationDrive = "X" } };
			settings.Save();
			RenvavexSettings loaded = RenvavexSettings.Load(user, true);
			File.WriteAllText(TestSupport.DataFile(user + "_renvavex.xml"), "<RenvavexSettings><SystemName>SECOND</SystemName></RenvavexSettings>");
			File.WriteAllText(TestSupport.DataFile(other + "_renvavex.xml"), "<RenvavexSettings><SystemName>OTHER</SystemName></RenvavexSettings>");

			// The user lookup ignores case. Without the reload flag the kept object is returned
			// even though the file on disk has changed.
			Assert.Same(loaded, RenvavexSettings.Load(user.ToUpperInvariant()));
			Assert.Equal("SECOND", RenvavexSettings.Load(user, true).SystemName);
			// Another user's file is read on its own.
			Assert.Equal("OTHER", RenvavexSettings.Load(other).SystemName);
		}

		[Fact]
		public void ANewUserGetsSettingsOfTheirOwn()
		{
			string user = "user" + Guid.NewGuid().ToString("N");
			string newUser = "new" + user;
			string file = TestSupport.DataFile(user + "_renvavex.xml");
			const string Xml = "<RenvavexSettings><SystemName>FIRST</SystemName></RenvavexSettings>";
			File.WriteAllText(file, Xml);
			Assert.Equal("FIRST", RenvavexSettings.Load(user).SystemName);

			RenvavexSettings settings = RenvavexSettings.Load(newUser);
			// The new user gets none of the first user's values.
			Assert.Null(settings.SystemName);
			Assert.Null(settings.Mappings);
			settings.SystemName = "SECOND";
			settings.Mappings = new[] { new DriveMapping { SourceDrive = "C", DestinationDrive = "X" } };
			Assert.Empty(settings.Save());

			// Saving the new user's settings left the first user's file text unchanged.
			Assert.Equal(Xml, File.ReadAllText(file));
			Assert.Equal("SECOND", RenvavexSettings.Load(newUser, true).SystemName);
		}

		[Fact]
		public void InternetSettingsSaveLoadAndApplyTheProxy()
		{
			string file = TestSupport.DataFile(Constants.InternetOptionsFileName);
			try
			{
				// Instance is set directly, and then a separate, empty InternetSettings saves. The
				// values read back later are those of Instance, so Save writes the shared settings
				// and not its own fields.
				InternetSettings.Instance = new InternetSettings { ProxyEnable = true, Address = " proxy.example ", Port = 8080, User = "ann", Password = "secret" };
				new InternetSettings().Save();
				InternetSettings.Instance = null;
				// The password does not appear in plain text in the file, yet it reads back as
				// secret below.
				Assert.DoesNotContain("secret", File.ReadAllText(file));

				// With Instance set to null, the next read loads the file again, and that load
				// applies the proxy to WebRequest.DefaultWebProxy.
				InternetSettings settings = InternetSettings.Instance;

				Assert.Equal(8080, settings.Port);
				Assert.Equal("secret", settings.Password);
				var proxy = Assert.IsType<WebProxy>(WebRequest.DefaultWebProxy);
				// The address had its spaces trimmed and was combined with the port into an http
				// URI.
				Assert.Equal(new Uri("http://proxy.example:8080/"), proxy.Address);
				Assert.Equal("ann", ((NetworkCredential)proxy.Credentials).UserName);

				// With no user name, ApplyProxy sets no credentials.
				settings.User = null;
				settings.ApplyProxy();
				Assert.Null(WebRequest.DefaultWebProxy.Credentials);

				// Without settings, the system proxy is used only when it proxies; here it does not.
				settings.ProxyEnable = false;
				settings.ApplyProxy();
				Assert.Null(WebRequest.DefaultWebProxy);

				// A file from an earlier version holds the password in plain text.
				File.WriteAllText(file, "<InternetSettings><Password>plain</Password></InternetSettings>");
				InternetSettings.Instance = null;
				Assert.Equal("plain", InternetSettings.Instance.Password);

				// For XML that cannot be parsed, Instance falls back to defaults: no proxy and no
				// address.
				File.WriteAllText(file, "<InternetSettings><Port>");
				InternetSettings.Instance = null;
				Assert.False(InternetSettings.Instance.ProxyEnable);
				Assert.Null(InternetSettings.Instance.Address);
			}
			finally
			{
				// The file, the shared Instance and the global proxy are reset so that later tests
				// start from defaults.
				File.Delete(file);
				InternetSettings.Instance = null;
				WebRequest.DefaultWebProxy = null;
			}
		}
	}
}
