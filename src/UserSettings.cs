/*
 * Holds one user's filter, throttling and folder settings and persists them as XML through
 * XmlSerializer, in one file per user under the common application data folder. Load deserializes
 * that file, restores the username and runs Migrate. If the file is missing or loading fails, Load
 * falls back to New. Save writes the settings back. Folder properties keep an empty backing field
 * when given the application default, so the XML holds only overrides and the getters substitute
 * the default. Migrate converts old extension lists to wildcards when a file without a Version is
 * read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SOS.Client.Core.Helpers;
using SOS.SharedContext.Logging;
using SOS.SharedEverywhere;

namespace DorbeVex.Common
{
	public class UserSettings : SOS.Client.Core.IUserSettings
	{
		private const string SettingsFileNameSuffix = "Settings.xml";
		/// <summary>
		/// Stamped on new and migrated settings. Migrate checks only whether Version is empty, not
		/// whether it equals this value.
		/// </summary>
		private const string ActualVersion = "6.7";

		private string username;

		private string folderTemp;

		private string folderLocalBackup;

		private string folderRecovery;
		
		private string folderCache;

		/// <summary>
		/// These field defaults apply to new objects. They also apply to XML files lacking these
		/// elements, because the serializer only overwrites what it finds.
		/// </summary>
		private bool _throttleAlways = true;

		private DayOfWeek _throttleFromDay = DayOfWeek.Monday;

		private DayOfWeek _throttleToDay = DayOfWeek.Friday;

		/// <summary>
		/// Times are held as milliseconds: 8 hours gives 28,800,000 and 17 hours gives 61,200,000.
		/// </summary>
		private int _throttleFromTime = (int)TimeSpan.FromHours(8).TotalMilliseconds;

		private int _throttleToTime = (int)TimeSpan.FromHours(17).TotalMilliseconds;

		/// <summary>
		/// Username stays null until Load sets it. DoNotShowDialogs is left null here, and Load
		/// creates it afterwards.
		/// </summary>
		private UserSettings()
		{
			EnableSSL = true;
			FileFolderRemoveUnchangedEnabled = false;
			FileFolderRemoveDeletedEnabled = false;
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one creates the DoNotShowDialogs list at
		/// once.
		/// </summary>
		private UserSettings(string username)
		{
			this.username = username;
            EnableSSL = true;
			this.SetDefaultFolders();
		}

		private static readonly ILog log = Context.I.LogManager.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


		/// <summary>
		/// Only makes sure DoNotShowDialogs is a list. Load and Save call it so the list exists
		/// after deserialization or a save.
		/// </summary>
		private void SetDefaultFolders()
		{
			if (DoNotShowDialogs == null)
			{
				DoNotShowDialogs = new List<string>();
			}
		}

		public static UserSettings New(string username)
		{
			// Version is set so that a fresh object never triggers migration later.
			return new UserSettings(username) { Version = ActualVersion };
		}

		/// <summary>
		/// Loads the specified user's settings if they exists or returns a new UserSettings
		/// </summary>
		/// <param name="username">The username.</param>
		public static UserSettings Load([JetBrains.Annotations.NotNull] string username)
		{
			// An empty username also throws ArgumentNullException.
			if (string.IsNullOrEmpty(username)) throw new ArgumentNullException("username");

			UserSettings us = null;

			// load the settings if they exists
			string path = GetFilePath(username);
			// A missing file skips straight to creating new settings, without writing a file.
			if (File.Exists(path))
			{
				try
				{
					using (StreamReader sr = new StreamReader(path))
					{
						us = (UserSettings)XmlSerializers.Get(typeof(UserSettings)).
												Deserialize(sr);
					}
					// The private username field is not serialized, so it is restored from the
					// argument before Migrate. Migrate's Save needs it to build the file path.
					us.username = username;
					us.Migrate();
				}
				catch (Exception e)
				{
					// Any failure is only logged. If Deserialize threw, us stays null and New
					// replaces it. If only Migrate failed, the deserialized object is kept.
					log.Warn("Failed loading user settings file: {0}, Exception: {1}", path, e.Message);
				}
			}

			// IF it doesnt exist then create a new one
			us = us ?? New(username);

			us.SetDefaultFolders();

			return us;
		}

		public bool ThrottleAlways
		{
			get
			{
				return _throttleAlways;
			}
			set
			{
				_throttleAlways = value;
			}
		}

		public void Save()
		{
			try
			{
				using (var writer = new StreamWriter(GetFilePath(username)))
					XmlSerializers.Get(typeof(UserSettings)).Serialize(writer, this);
			}
			finally
			{
				// Runs even when writing throws, so DoNotShowDialogs is a list after any Save.
				SetDefaultFolders();
			}
		}

		private static string GetFilePath(string username)
		{
			// Example: username "user1" gives the file user1Settings.xml in that folder.
			return Path.Combine(ApplicationSettings.CommonApplicationDataFolder, string.Format("{0}{1}", username, SettingsFileNameSuffix));
		}

		public string Version { get; set; }

		/// <summary>
		/// A read with an empty field returns the default. Writing the default clears the field, so
		/// the default never reaches the XML.
		/// </summary>
		[XmlIgnore]
		public string FolderLocalBackup
		{
			get
			{
				return StringExtensions.IsNullOrEmpty(folderLocalBackup) ?
						ApplicationSettings.LocalBackupFolderDefault : folderLocalBackup;
			}
			set
			{
				folderLocalBackup = (value == ApplicationSettings.LocalBackupFolderDefault) ? string.Empty : value;
			}
		}

		/// <summary>
		/// XML-only twin. Serialization reads the raw field, so a default is saved as empty.
		/// Deserialization goes through the public setter, so a stored default is cleared to empty
		/// as well.
		/// </summary>
		[XmlElement("FolderLocalBackup")]
		public string FolderLocalBackupForXmlOnly
		{
			get { return folderLocalBackup; }
			set { this.FolderLocalBackup = value; }
		}

		/// <summary>
		/// Same default-or-override scheme as FolderLocalBackup, using RecoveryFolderDefault.
		/// </summary>
		[XmlIgnore]
		public string FolderRecovery
		{
			get
			{
				return StringExtensions.IsNullOrEmpty(folderRecovery) ?
						ApplicationSettings.RecoveryFolderDefault : folderRecovery;
			}
			set
			{
				folderRecovery = (value == ApplicationSettings.RecoveryFolderDefault) ? string.Empty : value;
			}
		}

		[XmlElement("FolderRecovery")]
		public string FolderRecoveryForXmlOnly
		{
			get { return folderRecovery; }
			set { this.FolderRecovery = value; }
		}

		/// <summary>
		/// Same scheme as FolderLocalBackup, using TempFolderDefault.
		/// </summary>
		[XmlIgnore]
		public string FolderTemp
		{
			get
			{
				return StringExtensions.IsNullOrEmpty(folderTemp) ?
						ApplicationSettings.TempFolderDefault : folderTemp;
			}
			set
			{
				folderTemp = (value == ApplicationSettings.TempFolderDefault) ? string.Empty : value;
			}
		}

		[XmlElement("FolderTemp")]
		public string FolderTempForXmlOnly
		{
			get { return folderTemp; }
			set { this.FolderTemp = value; }
		}

		/// <summary>
		/// Same scheme as FolderLocalBackup, using CacheFolderDefault.
		/// </summary>
		[XmlIgnore]
		public string FolderCache
		{
			get
			{
				return StringExtensions.IsNullOrEmpty(folderCache)
						   ? ApplicationSettings.CacheFolderDefault : folderCache;
			}
			set
			{
				folderCache = value == ApplicationSettings.CacheFolderDefault
								  ? string.Empty : value;
			}
		}

		[XmlElement("FolderCache")]
		public string FolderCacheForXmlOnly
		{
			get { return folderCache; }
			set { this.FolderCache = value; }
		}

		public bool IncludeFilterEnabled { get; set; }

		/// <summary>
		/// Stored under the element IncludeFilter. Migrate rewrites it into wildcards.
		/// </summary>
		[XmlElement("IncludeFilter")]
		public string IncludeFilesFilter { get; set; }

		public string IncludeFoldersFilter { get; set; }

		public bool ExcludeFilterEnabled { get; set; }

		[XmlElement("ExcludeFilter")]
		public string ExcludeFilesFilter { get; set; }

		public string ExcludeFoldersFilter { get; set; }

		public List<string> DoNotShowDialogs { get; set; }

		public bool EnableSSL { get; set; }

		public bool ThrottlingEnabled { get; set; }

		public long ThrottlingMbPerDay { get; set; }

		public bool SpeedThrottlingEnabled { get; set; }

		public long SpeedThrottlingKbPerSecond { get; set; }

		public bool ExcludeFilesOlderThanDateTicksEnabled { get; set; }

		public long ExcludeFilesOlderThanDateTicks { get; set; }

		public bool ExcludeFilesLargerThanMbEnabled { get; set; }

		public long ExcludeFilesLargerThanMb { get; set; }

		public bool ExcludeFilesSmallerThanKbEnabled { get; set; }

		public long ExcludeFilesSmallerThanKb { get; set; }

		public bool FileFolderRemoveUnchangedEnabled { get; set; }

		public int? RemoveUnchangedFilesAfterDays { get; set; }

		public bool FileFolderRemoveDeletedEnabled { get; set; }

		public int? RemoveDeletedFilesAfterDays { get; set; }


		public DayOfWeek ThrottleFromDay
		{
			get
			{
				return _throttleFromDay;
			}
			set
			{
				_throttleFromDay = value;
			}
		}

		public DayOfWeek ThrottleToDay
		{
			get
			{
				return _throttleToDay;
			}
			set
			{
				_throttleToDay = value;
			}
		}

		public int ThrottleFromTime
		{
			get
			{
				return _throttleFromTime;
			}
			set
			{
				_throttleFromTime = value;
			}
		}

		public int ThrottleToTime
		{
			get
			{
				return _throttleToTime;
			}
			set
			{
				_throttleToTime = value;
			}
		}

		public bool BackupOstFiles { get; set; }

		/// <summary>
		/// Migrates this instance settings from old version to the new ones.
		/// </summary>
		public void Migrate()
		{
			bool wasMigrated = false;

			// Only settings read without a Version are migrated. They are then stamped with
			// ActualVersion and saved, which needs username to be set.
			if (StringExtensions.IsNullOrEmpty(this.Version))
			{
				this.MigrateExcludeIncludeFiltersToWildCards();

				this.Version = ActualVersion;

				wasMigrated = true;
			}

			if (wasMigrated)
			{
				this.Save();
			}
		}

		private void MigrateExcludeIncludeFiltersToWildCards()
		{
			this.ExcludeFilesFilter = this.FileTypesToWildCards(this.ExcludeFilesFilter);
			this.IncludeFilesFilter = this.FileTypesToWildCards(this.IncludeFilesFilter);
		}

		/// <summary>
		/// Converts semicolon delimited string of file extensions to semicolon joined wild cards for all file types.
		/// Example: ".bak;.log" -> "*.bak;*.log"
		/// </summary>
		/// <param name="fileTypes">Semicolon delimited list of file types to convert.</param>
		/// <returns>String list of file types converted to wild cards</returns>
		private string FileTypesToWildCards(string fileTypes)
		{
			if (fileTypes == null)
			{
				return null;
			}

			var fileTypeList = new List<string>();

			// Splits on the characters in Regexes.EmailSplitChars and drops empty entries, so
			// doubled separators leave no blank items.
			foreach (string fileType in fileTypes.Split(Regexes.EmailSplitChars, StringSplitOptions.RemoveEmptyEntries))
			{
				// Entries that already contain wildcards stay as they are; others lose leading
				// dots and gain "*.", so "log" and ".log" become "*.log".
				fileTypeList.Add((fileType.Contains("?") || fileType.Contains("*"))
									 ? fileType
									 : "*." + fileType.TrimStart(new[] { '.' }));
			}

			// Entries are rejoined with ';' whatever separators the input used. An empty input
			// gives an empty string, while null stays null from the check above.
			return string.Join(";", fileTypeList.ToArray());
		}


	}
}
