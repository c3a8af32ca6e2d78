/*
 * Holds client preferences and counters as a plain object written to and read from XML under a
 * root element named Config. The constructor sets every default, Load builds a new object from a
 * file with the serializer that XmlSerializers.Get returns, and Save writes one out the same way.
 * AddLogin keeps the remembered-login list free of case-insensitive duplicates.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using SOS.Client.Core.Helpers;
using SOS.SharedEverywhere;

namespace DorbeVex.Common.Settings
{
	[Serializable]
	[XmlRoot("Config")]
	public class ConfigData
	{
		public bool AutoLogin
		{
			get;
			set;
		}

		public long BackupSetFilesCount
		{
			get;
			set;
		}

		public long BackupSetFilesSize
		{
			get;
			set;
		}

		public int[] Columns
		{
			get;
			set;
		}

		public string CurrentLocale
		{
			get;
			set;
		}

		public bool Folders
		{
			get;
			set;
		}

		public int FormHeight
		{
			get;
			set;
		}

		public int FormWidth
		{
			get;
			set;
		}

		public bool HideTask
		{
			get;
			set;
		}

		public string InstallationId
		{
			get;
			set;
		}

		public bool IsFirstLaunch
		{
			get;
			set;
		}

		public bool IsMaximized
		{
			get;
			set;
		}

		public string LastLogin
		{
			get;
			set;
		}

		public bool LBEnabled
		{
			get;
			set;
		}

		public StringCollection Logins
		{
			get;
			set;
		}

		public string MaxChunkSize
		{
			get;
			set;
		}

		public int MaxFailOverWaitForInactiveServerMin
		{
			get;
			set;
		}

		public long MaxFailOverOffsetForUploadFile
		{
			get;
			set;
		}

		public long ProtectedFilesCount
		{
			get;
			set;
		}

		public long ProtectedFilesSize
		{
			get;
			set;
		}

		public string RebrandedDesktopIconName
		{
			get;
			set;
		}

		public bool RunBackupNow
		{
			get;
			set;
		}

		public bool SavePassword
		{
			get;
			set;
		}

		public long ScannedFilesCount
		{
			get;
			set;
		}

		public long ScannedFilesSize
		{
			get;
			set;
		}

		public bool ShowWizard
		{
			get;
			set;
		}

		public bool TurnOffFailOverRecovery
		{
			get;
			set;
		}

		public int Width
		{
			get;
			set;
		}

		/// <summary>
		/// XmlSerializer runs this constructor before it reads any elements, so a setting absent
		/// from an older file keeps the default given here.
		/// </summary>
		public ConfigData()
		{
			this.TurnOffFailOverRecovery = false;
			this.AutoLogin = BuildSettings.ShowLogInAutomatically;
			this.SavePassword = false;
			this.Logins = new StringCollection();
			this.Width = 200;
			this.LastLogin = string.Empty;
			this.Folders = false;
			this.HideTask = false;
			this.Columns = new int[] { 45, 300, 95, 100, 350, 120 };
			this.IsMaximized = true;
			this.FormWidth = 0;
			this.FormHeight = 0;
			this.IsFirstLaunch = true;
			this.ShowWizard = true;
			this.RunBackupNow = true;
			this.ScannedFilesSize = 0;
			this.ScannedFilesCount = 0;
			this.BackupSetFilesCount = 0;
			this.BackupSetFilesSize = 0;
			this.ProtectedFilesCount = 0;
			this.ProtectedFilesSize = 0;
			this.InstallationId = string.Empty;
			this.RebrandedDesktopIconName = ApplicationSettings.ApplicationCaptionEmbedded;
			// MaxChunkSize is kept as text, the string form of the MB() result, while the failover
			// offset below is stored as a number.
			this.MaxChunkSize = 4.MB().ToString();
			this.MaxFailOverOffsetForUploadFile = 100.MB();
			this.MaxFailOverWaitForInactiveServerMin = 3;
			this.LBEnabled = true;
		}

		public void AddLogin(string login)
		{
			if (string.IsNullOrEmpty(login))
			{
				return;
			}
			// The comparison ignores case, so adding "Admin" after "admin" changes nothing and the
			// first spelling stays.
			foreach (string existingLogin in this.Logins)
			{
				if (existingLogin.Equals(login, StringComparison.OrdinalIgnoreCase))
				{
					return;
				}
			}
			this.Logins.Add(login);
		}

		public static ConfigData Load(string configFileName)
		{
			// Opens the file read-only and lets other readers share it; a missing file throws
			// FileNotFoundException and malformed XML makes Deserialize throw, and both reach the
			// caller.
			using (FileStream fileStream = new FileStream(configFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
			{
				return (ConfigData)XmlSerializers.Get(typeof(ConfigData)).Deserialize(fileStream);
			}
		}

		public static void Save(string fileName, ConfigData configData)
		{
			XmlSerializerNamespaces xmlSerializerNamespace = new XmlSerializerNamespaces();
			// Mapping an empty prefix to the empty namespace stops the serializer from writing its
			// default xsi and xsd namespace declarations on the root element.
			xmlSerializerNamespace.Add(string.Empty, string.Empty);
			// FileMode.Create truncates an existing file, so its previous contents are replaced.
			using (FileStream fileStream = new FileStream(fileName, System.IO.FileMode.Create))
			{
				// Output has no XML declaration and is indented.
				XmlWriterSettings xmlWriterSetting = new XmlWriterSettings()
				{
					OmitXmlDeclaration = true,
					Indent = true
				};
				using (XmlWriter xmlWriter = XmlWriter.Create(fileStream, xmlWriterSetting))
				{
					XmlSerializers.Get(typeof(ConfigData)).Serialize(xmlWriter, configData, xmlSerializerNamespace);
				}
			}
		}
	}
}
