/*
 * Checks the static ApplicationSettings facade against the test project's app config and against
 * single keys changed for one test. Most tests call WithSetting from TestSupport, which sets a key
 * to a value, or removes it when given null, and then runs the lambda. Assertions placed just
 * after a WithSetting call expect the config's value again, so they depend on the helper putting
 * the old value back. A few tests also change process-wide state, such as the log switches and the
 * active rebranding, and undo it before they end.
 */
using System;
using System.Configuration;
using System.IO;
using DorbeVex.Common.Rebrand;
using SOS.SharedContext.Logging;
using Xunit;
using static DorbeVex.Common.Tests.TestSupport;

namespace DorbeVex.Common.Tests
{
	public class ApplicationSettingsTests
	{
		[Fact]
		public void ReadsTheShippedAppConfig()
		{
			// These expected values are read from the app config that ships with the tests, so
			// editing that file means editing these lines too.
			Assert.Equal("DorbeVex Backup", ApplicationSettings.ApplicationName);
			Assert.Equal("https://update.vendor.example/channel", ApplicationSettings.UrlUpdateChannel);
			Assert.Equal(2, ApplicationSettings.HashesThreadLimit);
			// 10L << 20 is 10 × 1,048,576 = 10,485,760 bytes, and 1L << 30 is 1,073,741,824 bytes;
			// the parsed limits must come out as exactly these byte counts, in this order.
			Assert.Equal(10L << 20, ApplicationSettings.DocumentsSizeLimits[0].Bytes);
			Assert.Equal(1L << 30, ApplicationSettings.DocumentsSizeLimits[1].Bytes);
			Assert.Equal(new[] { "doc", "docx", "pdf", "txt" }, ApplicationSettings.DocumentExtensions);
			// The common data folder is a subfolder of the machine-wide application data folder,
			// and the cache and logs folders are expected directly beneath it.
			string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DorbeVex");
			Assert.Equal(dataFolder, ApplicationSettings.CommonApplicationDataFolder);
			Assert.Equal(Path.Combine(dataFolder, "DorbeVex Backup Cache"), ApplicationSettings.CacheFolderDefault);
			Assert.Equal(Path.Combine(dataFolder, "Logs"), ApplicationSettings.LogsFolder);
		}

		[Fact]
		public void MissingKeysGiveEmptyOrZeroValues()
		{
			// With the key removed, each property falls back to the default of its type: an empty
			// string rather than null, zero, and false.
			WithSetting("CustomerTypeCode", null, () => Assert.Equal(string.Empty, ApplicationSettings.CustomerTypeCode));
			WithSetting("ReportsKeepLast", null, () => Assert.Equal(0, ApplicationSettings.CsvReportsKeepLast));
			WithSetting("EnableLiveProtect", null, () => Assert.False(ApplicationSettings.EnableLiveProtect));
		}

		[Fact]
		public void UrlsAreTrimmedAndFallBackToTheirBuiltInAddress()
		{
			// Surrounding spaces and the trailing slash are stripped from a configured URL. An
			// empty value makes the property return its built-in address unchanged, trailing slash
			// included.
			WithSetting("Url.Infiniscale", " https://bms.reseller.example/ ", () => Assert.Equal("https://bms.reseller.example", ApplicationSettings.UrlInfiniscale));
			WithSetting("Url.Infiniscale", string.Empty, () => Assert.Equal("https://bms.vendor.example/", ApplicationSettings.UrlInfiniscale));
			WithSetting("Url.Rebranding", null, () => Assert.Equal("http://www.vendor.example/", ApplicationSettings.UrlRebranding));
			// The update channel and the SQL SMO download URL have no built-in address, so a
			// missing or empty key throws ConfigurationErrorsException when the property is read.
			WithSetting("Url.UpdateChannel", null, () => Assert.Throws<ConfigurationErrorsException>(() => ApplicationSettings.UrlUpdateChannel));
			WithSetting("Url.DownloadSqlSmoX64", string.Empty, () => Assert.Throws<ConfigurationErrorsException>(() => ApplicationSettings.UrlDownloadSqlSmoX64));
		}

		[Fact]
		public void UpdatingAUrlRefusesAnEmptyValue()
		{
			WithSetting("Url.Infiniscale", "https://bms.vendor.example", () =>
			{
				// The setter throws ArgumentNullException for an empty string, not only for null.
				// A value it accepts reads back trimmed, in the same way as a configured one.
				Assert.Throws<ArgumentNullException>(() => ApplicationSettings.UrlInfiniscale = string.Empty);
				ApplicationSettings.UrlInfiniscale = "https://bms2.vendor.example/";
				Assert.Equal("https://bms2.vendor.example", ApplicationSettings.UrlInfiniscale);
			});
		}

		[Fact]
		public void NumbersAndSwitchesFollowTheirRules()
		{
			// -1 means half the processor count with a floor of one: 8 processors give 4, and 1
			// processor gives 1 / 2 = 0, which is raised to 1.
			WithSetting("HashesThreadLimit", "-1", () => Assert.Equal(Math.Max(1, Environment.ProcessorCount / 2), ApplicationSettings.HashesThreadLimit));
			// Zero is not taken literally: the limit becomes 1. A zero poll interval likewise
			// becomes 30.
			WithSetting("HashesThreadLimit", "0", () => Assert.Equal(1, ApplicationSettings.HashesThreadLimit));
			WithSetting("RemotePolicy.PollInterval", "0", () => Assert.Equal(30, ApplicationSettings.RemotePolicyPollInterval));
			// Unlike EnableLiveProtect, a missing EnableManageDevice key reads as true, so only an
			// explicit "false" turns the feature off.
			WithSetting("EnableManageDevice", null, () => Assert.True(ApplicationSettings.EnableManageDevice));
			WithSetting("EnableManageDevice", "false", () => Assert.False(ApplicationSettings.EnableManageDevice));
			// A missing SkipOverflow key reads as true, while the shipped config sets it to false.
			// The wizard switch works the other way: it is true in the shipped config and false
			// once the key says so.
			WithSetting("UA.StreamRestore.SkipOverflow", null, () => Assert.True(ApplicationSettings.IgnoreOverflowForStreamUnzip));
			Assert.False(ApplicationSettings.IgnoreOverflowForStreamUnzip);
			WithSetting("WinFormsWizards.Enable", "false", () => Assert.False(ApplicationSettings.IntegrateFfWizardToHomePage));
			Assert.True(ApplicationSettings.IntegrateFfWizardToHomePage);
		}

		[Fact]
		public void CacheAndStreamRestoreExtensionsIgnoreTheDotAndCase()
		{
			// Skip entries may carry spaces, a leading dot and any case. Matching ignores the dot
			// and the case on both sides, so ".TMP" matches "tmp" and ".bak" matches ".Bak".
			WithSetting("UA.IntelliCache.SkipExtensions", "tmp, .Bak", () =>
			{
				Assert.False(ApplicationSettings.CanCacheExtension(".TMP"));
				Assert.False(ApplicationSettings.CanCacheExtension(".bak"));
				Assert.True(ApplicationSettings.CanCacheExtension(".doc"));
			});

			// The shipped stream-restore whitelist is "vhd,iso".
			Assert.True(ApplicationSettings.CanStreamRecoverExtension(".VHD"));
			// Caching allows every extension except the skipped ones, whereas stream restore
			// allows only the listed ones, so ".doc" is refused here.
			Assert.False(ApplicationSettings.CanStreamRecoverExtension(".doc"));
		}

		[Fact]
		public void SizeLimitsAndExtensionListsKeepTheirShape()
		{
			// A value that gives only one size still yields a two-element array, with both limits
			// at zero bytes, so callers can index [0] and [1] without checking the length.
			WithSetting("Sizelimits.Convert.Value_VIDEO", "10MB", () => Assert.Equal(new[] { 0L, 0L }, Array.ConvertAll(ApplicationSettings.VideoSizeLimits, l => l.Bytes)));
			// Commas and spaces both separate entries, and empty entries are dropped: "mp3,
			// wav,,flac ogg" gives exactly four extensions. A missing key gives an empty array,
			// not null.
			WithSetting("SmartScanLocation.Extensions.Value_MUSIC", "mp3, wav,,flac ogg", () => Assert.Equal(new[] { "mp3", "wav", "flac", "ogg" }, ApplicationSettings.MusicExtensions));
			WithSetting("SmartScanLocation.Extensions.Value_MUSIC", null, () => Assert.Empty(ApplicationSettings.MusicExtensions));
		}

		[Fact]
		public void CsvReportFoldersAreValidPathsUnderTheDataFolder()
		{
			// The report folder is named after the user. Invalid path characters in the name
			// become hyphens, so a name split by one such character becomes two parts joined by
			// "-". An empty name throws ArgumentNullException.
			char invalid = Path.GetInvalidPathChars()[0];
			Assert.Equal(
				Path.Combine(ApplicationSettings.CommonApplicationDataFolder, "Reports", "ann-smith"),
				ApplicationSettings.CsvReportsFolderFor("ann" + invalid + "smith"));
			// Error reports sit in a sibling "ErrorReports" folder under the same data folder, not
			// inside "Reports".
			Assert.Equal(Path.Combine(ApplicationSettings.CommonApplicationDataFolder, "ErrorReports", "ann"), ApplicationSettings.CsvErrorReportsFolderFor("ann"));
			Assert.Throws<ArgumentNullException>(() => ApplicationSettings.CsvReportsFolderFor(string.Empty));
		}

		[Fact]
		public void EndTimeIsReadFromTheTaskParameters()
		{
			// Only a time of day is parsed, and it is placed on today's date: "23:30:00" gives
			// today at 23:30.
			DateTime expected = DateTime.Today.AddHours(23).AddMinutes(30);
			Assert.Equal(expected, ApplicationSettings.GetEndTimeFromString("endtime=23:30:00"));
			// The key is matched without regard to case and is found among other space-separated
			// task arguments.
			Assert.Equal(expected, ApplicationSettings.GetEndTimeFromString("-silent EndTime=23:30:00 -user=ann"));
			// An out-of-range hour, a key with no value, a missing key and null input all give
			// DateTime.MinValue rather than an exception.
			Assert.Equal(DateTime.MinValue, ApplicationSettings.GetEndTimeFromString("endtime=25:30:00"));
			Assert.Equal(DateTime.MinValue, ApplicationSettings.GetEndTimeFromString("endtime"));
			Assert.Equal(DateTime.MinValue, ApplicationSettings.GetEndTimeFromString("-silent"));
			Assert.Equal(DateTime.MinValue, ApplicationSettings.GetEndTimeFromString(null));
		}

		[Fact]
		public void ReloadSetsEachLogSwitchFromItsLevel()
		{
			// Both switches are first set opposite to what the configured levels give, so the test
			// can only pass if Reload overwrites each of them.
			LogSettings switches = Context.I.LogManager.LogSettings;
			switches.SqlTrace = true;
			switches.HttpTrace = false;

			ApplicationSettings.Reload();

			Assert.Equal(LogLevel.Info, ApplicationSettings.LogLevelE);
			Assert.False(switches.SqlTrace);
			Assert.True(switches.HttpTrace);
		}

		[Fact]
		public void BrandedValuesComeFromTheRebrandingOrFallBack()
		{
			// With no rebranding set, the built-in caption and URLs are used. The my-account URL
			// keeps its literal space unencoded, and UrlUpgrade appends login, pwd, size and
			// source as query parameters in that order.
			Assert.Equal("DorbeVex", ApplicationSettings.ApplicationCaptionBranded);
			Assert.Equal("https://support.vendor.example/", ApplicationSettings.ContactUrl);
			Assert.Equal("https://www.vendor.example/my account", ApplicationSettings.UrlMyAccountPage);
			Assert.Equal("https://www.vendor.example/upgrade?login=ann&pwd=secret&size=42&source=app", ApplicationSettings.UrlUpgrade("ann", "secret", 42, "app"));
			// Logo falls back to the cached wizard logo, so it returns that very instance.
			Assert.NotNull(ApplicationSettings.Logo());
			Assert.Same(ImageResource.WizardLogo, ApplicationSettings.Logo());

			// SetRebranding changes process-wide state, so the finally block resets it to null;
			// without that, later tests would see the replacement product name and URLs.
			try
			{
				ApplicationSettings.SetRebranding(new FixedRebranding());
				Assert.Equal("Acme Backup", ApplicationSettings.ApplicationCaptionBranded);
				Assert.Equal("https://acme.example/contact", ApplicationSettings.ContactUrl);
				Assert.True(ApplicationSettings.HasRebrandedUpgradeUrl());
				// The rebranded template is filled with string.Format, using the login as argument
				// 0 and the size as argument 2, and the query-string form is not used.
				Assert.Equal("https://acme.example/upgrade/ann/42", ApplicationSettings.UrlUpgrade("ann", "secret", 42, "app"));
			}
			finally
			{
				ApplicationSettings.SetRebranding(null);
			}

			Assert.Equal("DorbeVex", ApplicationSettings.ApplicationCaptionBranded);
			Assert.False(ApplicationSettings.HasRebrandedUpgradeUrl());
		}

		/// <summary>
		/// Explicitly re-implements three IRebranding members on top of SOSRebranding. Calls
		/// through the interface reach these three methods, and every other member comes from the
		/// base class.
		/// </summary>
		private sealed class FixedRebranding : SOSRebranding, IRebranding
		{
			string IRebranding.ProductName()
			{
				return "Acme Backup";
			}

			string IRebranding.ContactUrl()
			{
				return "https://acme.example/contact";
			}

			string IRebranding.UpgradeUrl()
			{
				// "{0:}" has an empty format specifier and formats like "{0}". Argument 1, the
				// password, is left out of the template on purpose.
				return "https://acme.example/upgrade/{0:}/{2}";
			}
		}
	}
}
