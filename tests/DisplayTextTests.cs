/*
 * Tests the extension methods that turn enums and exceptions into display text, and the helpers
 * that pick or apply the application culture. Enum text is taken from Description or
 * LocalizableDescription attributes, falling back to the member name. Flag values are described
 * one flag at a time and joined with ", ". Tests that change the current locale or culture restore
 * it in a finally block or expect the helper to restore it.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using DorbeVex.Common.Exceptions;
using DorbeVex.Common.Localization;
using DorbeVex.Translations;
using SOS.Client.Core.Domain;
using SOS.Client.Core.Exceptions;
using Xunit;

namespace DorbeVex.Common.Tests
{
	public class DisplayTextTests
	{
		/// <summary>
		/// A flags enum that covers every case: a plain Description, a resource key that exists, a
		/// resource key that does not, a combined member with no attribute, and a member with no
		/// attribute at all.
		/// </summary>
		[Flags]
		private enum Parts
		{
			None = 0,
			[Description("Alpha")]
			A = 1,
			[LocalizableDescription("BackupType_Online", typeof(Resources))]
			B = 2,
			AB = 3,
			[LocalizableDescription("No_Such_Key", typeof(Resources))]
			C = 4,
			D = 8
		}

		[Fact]
		public void EnumsAreDescribedByTheirAttributes()
		{
			Assert.Equal("Alpha", Parts.A.GetEnumDescription());
			// B | C | D is described flag by flag: the resource text for B, "[[No_Such_Key]]" for
			// the missing key, and the bare name "D" where there is no attribute.
			Assert.Equal(Resources.BackupType_Online + ", [[No_Such_Key]], D", (Parts.B | Parts.C | Parts.D).GetEnumDescription());
			// A value that is itself a declared member is described whole, so AB gives "AB" and
			// not the descriptions of A and B.
			Assert.Equal("AB", Parts.AB.GetEnumDescription());
			Assert.Equal(Resources.BackupType_Online, FileAttributesText.Online.GetEnumDescription());
		}

		[Fact]
		public void FlagsAreSplitAsTheirCommentsSay()
		{
			// For AB | C = 7, GetContainedFlags keeps the combined member AB in place of its
			// parts, giving AB and C, while GetIndividualFlags gives the single-bit members A, B
			// and C.
			Assert.Equal(new Enum[] { Parts.AB, Parts.C }, (Parts.AB | Parts.C).GetContainedFlags());
			Assert.Equal(new Enum[] { Parts.A, Parts.B, Parts.C }, (Parts.AB | Parts.C).GetIndividualFlags());
			// Zero gives the None member, and 16, which matches no member, gives an empty result.
			Assert.Equal(new Enum[] { Parts.None }, Parts.None.GetContainedFlags());
			Assert.Empty(((Parts)16).GetContainedFlags());
			Assert.True(EnumExtensions.HasFlag(Parts.AB, Parts.B));
			Assert.False(EnumExtensions.HasFlag(Parts.A, Parts.B));
			// A null value gives false, and flags of two different enum types throw
			// ArgumentException.
			Assert.False(EnumExtensions.HasFlag(null, Parts.B));
			Assert.Throws<ArgumentException>(() => EnumExtensions.HasFlag(Parts.A, FileAttributesText.Online));
		}

		[Fact]
		public void DomainEnumsHaveTheirLocalizedText()
		{
			Assert.Equal(Resources.AccountTypeEnum_SDRV2, SecurityType.SDRV2.Description());
			// An undefined value prints its number, and the zero members FileStatus.Null and
			// BackupType.None print an empty string.
			Assert.Equal("7", ((SecurityType)7).Description());
			Assert.Equal(string.Empty, FileStatus.Null.Description());
			Assert.Equal(Resources.EnumLocalizationExtention_Description_Process_completed_, FileStatus.ProcessCompleted.Description());
			Assert.Equal(string.Empty, BackupType.None.Description());
			// Scheduled | MsSql gives only the MSSQL text, not a joined list.
			Assert.Equal(Resources.BackupType_MSSQL, (BackupType.Scheduled | BackupType.MsSql).Description());
			Assert.Equal(Resources.BackupType_Scheduled, BackupType.Scheduled.Description());
			// Every other member has a text in the resources.
			var texts = Enum.GetValues(typeof(SecurityType)).Cast<SecurityType>().Select(value => value.Description())
				.Concat(Enum.GetValues(typeof(FileStatus)).Cast<FileStatus>().Skip(1).Select(value => value.Description()))
				.Concat(Enum.GetValues(typeof(BackupType)).Cast<BackupType>().Skip(1).Select(value => value.Description()));
			Assert.DoesNotContain(texts, string.IsNullOrEmpty);
		}

		[Fact]
		public void ExceptionsGiveFriendlyAndCombinedMessages()
		{
			// Every CommunicationException gets the same friendly resource message, whatever its
			// own text.
			Assert.Equal(Resources.CommunicationErrorMessage, new CommunicationException("socket closed").FriendlyMessage());
			Assert.Equal(string.Format(Resources.BackupServer_ExtractFile_, "code 5"), new PackageExtractionFailedException("code 5").FriendlyMessage());
			var nested = new Exception("Outer", new IOException("Inner", new InvalidOperationException("Deepest")));
			// FriendlyMessage uses only two levels: the outer message, the details resource, then
			// ", " and the inner message; "Deepest" is left out. An inner message equal to the
			// outer one is not repeated.
			Assert.Equal("Outer" + Resources.ExceptionExtensions_FriendlyMessage_Details_ + ", Inner", nested.FriendlyMessage());
			Assert.Equal("Same", new Exception("Same", new Exception("Same")).FriendlyMessage());
			Assert.Throws<ArgumentNullException>(() => ((Exception)null).FriendlyMessage());

			// AllMessages joins every level with ", ". An AggregateException instead lists each
			// inner exception as "Error in <message>" followed by CRLF.
			Assert.Equal("Outer, Inner, Deepest", nested.AllMessages());
			Assert.Equal("Outer", new Exception("Outer").AllMessages());
			Assert.Equal("Error in A\r\nError in B\r\n", new AggregateException(new Exception("A"), new Exception("B")).AllMessages());

			Assert.IsType<IOException>(nested.GetInnerException<IOException>());
			Assert.True(nested.HasInnerException<InvalidOperationException>());
			Assert.False(nested.HasInnerException<ArgumentException>());

			// The message is the ConfigProtection_Corrupted resource formatted with the key name,
			// which is also kept in KeyName.
			var corrupted = new CorruptedConfigurationException("InstallationId");
			Assert.Equal(string.Format(Resources.ConfigProtection_Corrupted, "InstallationId"), corrupted.Message);
			Assert.Equal("InstallationId", corrupted.KeyName);
		}

		[Fact]
		public void LocalStringsAndCulturesFollowTheApplication()
		{
			// CurrentLocale belongs to the shared Config singleton, so it is saved here and put
			// back in the finally block.
			string locale = Config.Instance.CurrentLocale;
			try
			{
				Config.Instance.CurrentLocale = "fr-FR";
				Assert.Equal("fr-FR", LocalizationManager.GetApplicationCulture().Name);
				// With no locale set, the application culture falls back to the thread's current
				// UI culture.
				Config.Instance.CurrentLocale = null;
				Assert.Equal(Thread.CurrentThread.CurrentUICulture, LocalizationManager.GetApplicationCulture());
			}
			finally
			{
				Config.Instance.CurrentLocale = locale;
			}

			// Both the resource text and a string that is not a resource come back unchanged.
			Assert.Equal(Resources.BackupType_Local, LocalizationHelper.GetLocalString(Resources.BackupType_Local, typeof(Resources)));
			Assert.Equal("not a resource", LocalizationHelper.GetLocalString("not a resource", typeof(Resources)));
		}

		[Fact]
		public void ActionsRunUnderTheGivenCultureAndRestoreIt()
		{
			CultureInfo original = CultureInfo.CurrentCulture;
			CultureInfo french = CultureInfo.GetCultureInfo("fr-FR");
			string seen = null;

			// ExecuteWithCulture sets both the UI culture and the formatting culture, passes the
			// extra argument on and returns the action's result.
			LocalizationHelper.ExecuteWithCulture(() => seen = CultureInfo.CurrentUICulture.Name, french);
			Assert.Equal("fr-FR", seen);
			LocalizationHelper.ExecuteWithCulture(name => seen = name + CultureInfo.CurrentCulture.Name, "in ", french);
			Assert.Equal("in fr-FR", seen);
			Assert.Equal("fr-FR", LocalizationHelper.ExecuteWithCulture(() => CultureInfo.CurrentCulture.Name, french));
			// The exception propagates, and the check that follows shows the original culture is
			// restored even after a throw.
			Assert.Throws<InvalidOperationException>(() => LocalizationHelper.ExecuteWithCulture(() => { throw new InvalidOperationException(); }, french));

			Assert.Equal(original, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// A second, non-flags enum, used to check attribute text outside Parts and to give HasFlag
		/// a mismatched type.
		/// </summary>
		private enum FileAttributesText
		{
			[LocalizableDescription("BackupType_Online", typeof(Resources))]
			Online
		}
	}
}
