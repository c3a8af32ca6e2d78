/*
 * Keeps process-wide client settings in a shared static ConfigData, backed by config.xml in the
 * common application data folder. A lazy singleton loads the data once. Most properties read and
 * write that shared data directly, and changes reach the disk only when Save runs. Only the
 * CurrentLocale getter calls RefreshConfig. RefreshConfig checks the file's write time at most
 * once every 20 seconds and reloads the file if it is newer than the last load or save. lockFlag
 * serializes loading, saving and refreshing.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Security.Cryptography;
using JetBrains.Annotations;
using SOS.SharedEverywhere;
using DorbeVex.Common.Exceptions;
using DorbeVex.Common.Settings;

namespace DorbeVex.Common
{
	[Serializable]
	public partial class Config
	{
		#region Fields

		private const string FileName = "config.xml";

		/// <summary>
		/// Turns InstallationId into a protected string and back, using the local-machine data
		/// protection scope.
		/// </summary>
		private readonly GuidProtector guidProtector =
			new GuidProtector(new MachineProtector(DataProtectionScope.LocalMachine));

		private static readonly Object lockFlag = new Object();
		/// <summary>
		/// The field is static and volatile, so every Config instance and thread sees the latest
		/// ConfigData reference. RefreshConfig swaps in a new object rather than editing the old
		/// one.
		/// </summary>
		private static volatile ConfigData appConfigData;
		private readonly TimeSpan minRefreshInterval = TimeSpan.FromSeconds(20);
		/// <summary>
		/// The write time starts at the minimum value so any real file time counts as newer. The
		/// access time also starts at the minimum, so the first refresh check always reaches the
		/// disk.
		/// </summary>
		private static DateTime lastModificationTimeUtc = DateTime.MinValue.ToUniversalTime();
		private static DateTime lastAccessTimeUtc = DateTime.MinValue.ToUniversalTime();

		#endregion

		#region Constructors

		/// <summary>
		/// The data is static, so this replaces the settings seen through Instance with defaults
		/// and discards any unsaved changes.
		/// </summary>
		public Config()
		{
			appConfigData = new ConfigData();
		}

		private Config(ConfigData data)
		{
			appConfigData = data ?? new ConfigData();
		}

		#endregion

		#region Properties

		[NotNull]
		private static string ConfigFilePath
		{
			get
			{
				return Path.Combine(ApplicationSettings.CommonApplicationDataFolder, FileName);
			}
		}

		/// <summary>
		/// Loading the file and recording its write time happen under one lock. Without that, a
		/// concurrent Save could land between the two steps and leave a stale timestamp behind.
		/// </summary>
		[CanBeNull]
		private static ConfigData ReadConfigData()
		{
			ConfigData data = null;

			try
			{
				var configFilePath = ConfigFilePath;
				if (File.Exists(configFilePath))
				{
					lock (lockFlag)
					{
						data = ConfigData.Load(configFilePath);
						lastModificationTimeUtc = File.GetLastWriteTimeUtc(configFilePath);
					}
				}
			}
			catch (Exception ex)
			{
				// Any read failure yields null; the first load falls back to default ConfigData and a
				// refresh keeps the data it has.
				SysLog.Error(ex, "Failed to Open file");
			}

			return data;
		}

		public bool AutoLogin
		{
			get { return appConfigData.AutoLogin; }
			set { appConfigData.AutoLogin = value; }
		}

		public void AddLogin(string login)
		{
			appConfigData.AddLogin(login);
		}

		public bool TurnOffFailOverRecovery
		{
			get { return appConfigData.TurnOffFailOverRecovery; }
			set { appConfigData.TurnOffFailOverRecovery = value; }
		}

		public bool SavePassword
		{
			get { return appConfigData.SavePassword; }
			set { appConfigData.SavePassword = value; }
		}

		public StringCollection Logins
		{
			get { return appConfigData.Logins; }
			set { appConfigData.Logins = value; }
		}

		public int Width
		{
			get { return appConfigData.Width; }
			set { appConfigData.Width = value; }
		}

		public String LastLogin
		{
			get { return appConfigData.LastLogin; }
			set { appConfigData.LastLogin = value; }
		}

		public bool Folders
		{
			get { return appConfigData.Folders; }
			set { appConfigData.Folders = value; }
		}

		public bool HideTask
		{
			get { return appConfigData.HideTask; }
			set { appConfigData.HideTask = value; }
		}

		public int[] Columns
		{
			get { return appConfigData.Columns; }
			set { appConfigData.Columns = value; }
		}

		public bool IsMaximized
		{
			get { return appConfigData.IsMaximized; }
			set { appConfigData.IsMaximized = value; }
		}

		public int FormWidth
		{
			get { return appConfigData.FormWidth; }
			set { appConfigData.FormWidth = value; }
		}

		public int FormHeight
		{
			get { return appConfigData.FormHeight; }
			set { appConfigData.FormHeight = value; }
		}

		public bool IsFirstLaunch
		{
			get { return appConfigData.IsFirstLaunch; }
			set { appConfigData.IsFirstLaunch = value; }
		}

		public bool ShowWizard
		{
			get { return appConfigData.ShowWizard; }
			set { appConfigData.ShowWizard = value; }
		}

		public bool RunBackupNow
		{
			get { return appConfigData.RunBackupNow; }
			set { appConfigData.RunBackupNow = value; }
		}

		public long ScannedFilesCount
		{
			get { return appConfigData.ScannedFilesCount; }
			set { appConfigData.ScannedFilesCount = value; }
		}

		public long ScannedFilesSize
		{
			get { return appConfigData.ScannedFilesSize; }
			set { appConfigData.ScannedFilesSize = value; }
		}

		public long BackupSetFilesCount
		{
			get { return appConfigData.BackupSetFilesCount; }
			set { appConfigData.BackupSetFilesCount = value; }
		}

		public long BackupSetFilesSize
		{
			get { return appConfigData.BackupSetFilesSize; }
			set { appConfigData.BackupSetFilesSize = value; }
		}

		public long ProtectedFilesCount
		{
			get { return appConfigData.ProtectedFilesCount; }
			set { appConfigData.ProtectedFilesCount = value; }
		}

		public long ProtectedFilesSize
		{
			get { return appConfigData.ProtectedFilesSize; }
			set { appConfigData.ProtectedFilesSize = value; }
		}

		public long MaxFailOverOffsetForUploadFile
		{
			get { return appConfigData.MaxFailOverOffsetForUploadFile; }
			set { appConfigData.MaxFailOverOffsetForUploadFile = value; }
		}

		public int MaxFailOverWaitForInactiveServerMin
		{
			get { return appConfigData.MaxFailOverWaitForInactiveServerMin; }
			set { appConfigData.MaxFailOverWaitForInactiveServerMin = value; }
		}

		public bool LocalBackupEnabled
		{
			get { return appConfigData.LBEnabled; }
			set { appConfigData.LBEnabled = value; }
		}

		/// <summary>
		/// Unprotects the stored id. If that throws ConfiguratoinProtectionException, the stored
		/// text is parsed as a plain Guid instead. If parsing also fails or yields an empty Guid, a
		/// new random id is created. Other exceptions are not caught.
		/// </summary>
		public Guid InstallationId
		{
			get
			{
				Guid id = new Guid();

				try
				{
					id = guidProtector.FromProtectedString(appConfigData.InstallationId);
				}
				catch (ConfiguratoinProtectionException ex)
				{
					try
					{
						SysLog.Info("Trying to decrypt older version");
						id = Guid.Parse(appConfigData.InstallationId);
					}
					catch
					{
					}

					if (id == new Guid())
					{
						SysLog.Error(ex, "Impossible to decrypt the guid");
						id = Guid.NewGuid();
					}

					// Re-stores the id in protected form and writes the file. This means reading
					// this property can save all pending settings to disk.
					InstallationId = id;
					Save();
				}

				return id;
			}
			set { appConfigData.InstallationId = guidProtector.ToProtectedString(value); }
		}

		public string CurrentLocale
		{
			get
			{
				RefreshConfig();

				return appConfigData.CurrentLocale;
			}
			set { appConfigData.CurrentLocale = value; }
		}

		/// <summary>
		/// The size is stored as text. Text that does not parse as a long falls back to 4.MB().
		/// </summary>
		public long MaxChunkSize
		{
			get
			{
				long maxChunkSize;
				if (!long.TryParse(appConfigData.MaxChunkSize, out maxChunkSize))
				{
					maxChunkSize = 4.MB();
				}

				return maxChunkSize;
			}
			// Zero or negative values are stored as 4.MB(), so the getter never returns a value
			// that was rejected here.
			set { appConfigData.MaxChunkSize = value <= 0 ? 4.MB().ToString() : value.ToString(); }
		}

		public string RebrandedDesktopIconName
		{
			get { return appConfigData.RebrandedDesktopIconName; }
			set { appConfigData.RebrandedDesktopIconName = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Failures are logged, not thrown, so a caller cannot tell whether the file was written.
		/// </summary>
		public void Save()
		{
			var configFilePath = ConfigFilePath;
			lock (lockFlag)
			{
				try
				{
					ConfigData.Save(configFilePath, appConfigData);
					lastModificationTimeUtc = File.GetLastWriteTimeUtc(configFilePath); // reject itself modification event
				}
				catch (Exception ex)
				{
					SysLog.Error(ex, "Failed to save file!");
				}
			}
		}

		#endregion

		#region Singleton

		/// <summary>
		/// If the file is missing or unreadable, ReadConfigData returns null and the singleton
		/// starts from default settings.
		/// </summary>
		private static readonly Lazy<Config> instance =
			new Lazy<Config>(() => new Config(ReadConfigData() ?? new ConfigData()));

		public static Config Instance
		{
			get { return instance.Value; }
		}
		#endregion

		#region Singleton && File Lock
		/// <summary>
		/// Throttles disk checks. Example: after a check at t=0, a call at t=10 returns false
		/// without touching the disk, even if the file changed. A call at t=25 reads the write time
		/// again.
		/// </summary>
		private bool IsConfigFileModified()
		{
			if (DateTime.UtcNow - lastAccessTimeUtc > minRefreshInterval)
			{
				// The access time is updated before the file is checked, so a failed check still
				// waits out the full interval.
				lastAccessTimeUtc = DateTime.UtcNow;
				var configFilePath = ConfigFilePath;
				try
				{
					if (File.Exists(configFilePath))
					{
						var modificationTimeUtc = File.GetLastWriteTimeUtc(configFilePath);
						if (modificationTimeUtc > lastModificationTimeUtc)
						{
							return true;
						}
					}
				}
				catch (Exception ex)
				{
					SysLog.Error(ex, "Failed to get config file modification time!");
				}
			}

			return false;
		}

		private void RefreshConfig()
		{
			lock (lockFlag)
			{
				if (IsConfigFileModified())
				{
					// ReadConfigData takes lockFlag again while it is already held here. Monitor
					// locks are re-entrant, so this does not deadlock.
					var configData = ReadConfigData();
					if (configData == null)
					{
						configData = appConfigData;
					}

					// A newer file that cannot be read keeps the settings already loaded; the next
					// check after the window reads it again.
					appConfigData = configData;
				}
			}
		}

		#endregion

	}
}
