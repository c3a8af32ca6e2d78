/*
 * Keeps one user's drive-letter mappings and system name in an XML file per user in the common
 * application data folder. Load caches one instance in a static field and reuses it while the same
 * user asks. Save validates before writing and returns error texts instead of throwing.
 * PathToRenvavex and PathToClient rewrite a path's drive root in opposite directions using the
 * same mapping list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using SOS.Client.Core.Helpers;

namespace DorbeVex.Common.Settings
{
	[Serializable]
	[XmlRoot("RenvavexSettings")]
	public class RenvavexSettings
	{
		/// <summary>
		/// Each of these characters found in SystemName produces its own validation message; the
		/// list includes the space.
		/// </summary>
		private const string SystemNameForbiddenChars = "~!@#$^&*()=+[]{}|;:'\",<>/? ";

		private readonly char[] systemNameForbiddenChars;

		private readonly Regex latinRegex;

		/// <summary>
		/// One cached instance shared by every caller; it belongs to whichever user was loaded
		/// last, as held in the private user field.
		/// </summary>
		private static RenvavexSettings settings;

		private const string RenvavexSettingsFileSuffix = "renvavex.xml";

		private string user;

		public DriveMapping[] Mappings
		{
			get;
			set;
		}

		public string SystemName
		{
			get;
			set;
		}

		/// <summary>
		/// Turns a destination-drive path back into the source drive. Example with mapping C to X:
		/// "X:\data" becomes "C:\data". Letters are compared without regard to case; setters store
		/// them upper-cased.
		/// </summary>
		public string PathToClient(string path)
		{
			string currentRoot = Path.GetPathRoot(path);
			// UNC roots such as \\server\share contain no colon, and relative paths give an empty
			// root, so both come back unchanged.
			if (this.Mappings != null && !string.IsNullOrEmpty(currentRoot) && currentRoot.Contains(":"))
			{
				currentRoot = currentRoot.TrimEnd(Path.DirectorySeparatorChar);
				DriveMapping driveMapping = (
					from e in this.Mappings
					where e.DestinationDrive.Equals(currentRoot.TrimEnd(':'), StringComparison.OrdinalIgnoreCase)
					select e).FirstOrDefault();
				if (driveMapping != null)
				{
					return path.Replace(currentRoot, string.Concat(driveMapping.SourceDrive, ":"));
				}
			}
			return path;
		}

		public string PathToRenvavex(string path)
		{
			string pathRoot = Path.GetPathRoot(path);
			if (this.Mappings != null && !string.IsNullOrEmpty(pathRoot) && pathRoot.Contains(":"))
			{
				// Example with mapping C to X: "c:\data" has root "c:\", trimmed to "c:" and then
				// to "c", which matches SourceDrive "C", so the result is "X:\data".
				pathRoot = pathRoot.TrimEnd(Path.DirectorySeparatorChar);
				DriveMapping driveMapping = (
					from e in this.Mappings
					where e.SourceDrive.Equals(pathRoot.TrimEnd(':'), StringComparison.OrdinalIgnoreCase)
					select e).FirstOrDefault();
				if (driveMapping != null)
				{
					return path.Replace(pathRoot, string.Concat(driveMapping.DestinationDrive, ":"));
				}
			}
			return path;
		}

		private RenvavexSettings()
		{
			this.latinRegex = new Regex("^[a-zA-Z]+$", RegexOptions.Compiled);
			this.systemNameForbiddenChars = SystemNameForbiddenChars.ToCharArray();
		}

		private static string GetRenvavexFileName(string username)
		{
			// For user "bob" the file is "bob_renvavex.xml" in the common application data folder.
			return Path.Combine(ApplicationSettings.CommonApplicationDataFolder, string.Format("{0}_{1}", username, RenvavexSettingsFileSuffix));
		}

		public static RenvavexSettings Load(string username, bool reload = false)
		{
			string renvavexFileName = RenvavexSettings.GetRenvavexFileName(username);
			try
			{
				// The file is read only when nothing is cached, reload is requested, or the cache
				// holds another user; otherwise the cached instance is returned as is.
				if (RenvavexSettings.settings == null || reload || !RenvavexSettings.settings.user.Equals(username, StringComparison.OrdinalIgnoreCase))
				{
					if (File.Exists(renvavexFileName))
					{
						using (StreamReader streamReader = new StreamReader(renvavexFileName))
						{
							RenvavexSettings.settings = (RenvavexSettings)XmlSerializers.Get(typeof(RenvavexSettings)).Deserialize(streamReader);
							RenvavexSettings.settings.user = username;
						}
					}
					else
					{
						// A missing file or a load error is only logged; the caller receives this
						// user's earlier cached settings or a fresh empty instance.
						SysLog.Warn("Failed to load Renvavex settings. File {0} is not found", renvavexFileName);
					}
				}
			}
			catch (Exception exception)
			{
				SysLog.Warn("Failed to load Renvavex settings. File name: {0}, reason is: {1}", renvavexFileName, exception.Message);
			}
			// If the cache belongs to another user, a new empty instance is returned without
			// replacing the cache; its null Mappings and SystemName fail validation in Save until
			// they are set.
			RenvavexSettings cached = RenvavexSettings.settings;
			return cached != null && cached.user.Equals(username, StringComparison.OrdinalIgnoreCase) ? cached : new RenvavexSettings()
			{
				user = username
			};
		}

		public string[] Save()
		{
			// Nothing is written while validation reports any message; an empty array is the only
			// success result.
			string[] messages = this.ValidateSettings();
			if (messages.Length != 0)
			{
				return messages;
			}
			try
			{
				using (TextWriter streamWriter = new StreamWriter(RenvavexSettings.GetRenvavexFileName(this.user)))
				{
					// XmlSerializer writes only the public read/write properties, Mappings and
					// SystemName; user and the validation helpers stay out of the file.
					XmlSerializers.Get(typeof(RenvavexSettings)).Serialize(streamWriter, this);
				}
				messages = new string[0];
			}
			catch (Exception exception)
			{
				SysLog.Error(exception);
				messages = new string[] { exception.Message };
			}
			return messages;
		}

		private string[] ValidateSettings()
		{
			List<string> validationResult = new List<string>();
			if (string.IsNullOrEmpty(this.SystemName))
			{
				this.AddValidationResult(validationResult, Resources.RenvavexSettings_Validate_SystemName_cannot_be_empty);
			}
			if (this.SystemName != null && this.SystemName.Length > 15)
			{
				this.AddValidationResult(validationResult, Resources.RenvavexSettings_Validate_Max_length_of_System_Name_is_15_chars);
			}
			// Messages follow the order of the forbidden list, not of SystemName: for "my pc!" the
			// '!' message comes before the space message.
			foreach (char forbidden in 
				from forbiddenChar in this.systemNameForbiddenChars
				where this.SystemName != null && this.SystemName.Contains<char>(forbiddenChar)
				select forbiddenChar)
			{
				this.AddValidationResult(validationResult, string.Format(Resources.RenvavexSettings_Validate_Forbidden_char_in_SystemName, forbidden));
			}
			if (this.Mappings != null)
			{
				DriveMapping[] mappings = this.Mappings;
				for (int i = 0; i < mappings.Length; i++)
				{
					DriveMapping driveMapping = mappings[i];
					this.ValidateDrive(driveMapping.SourceDrive, validationResult, Resources.RenvavexSettings_Validate_Source_drive_ref);
					this.ValidateDrive(driveMapping.DestinationDrive, validationResult, Resources.RenvavexSettings_Validate_Destination_drive_ref);
					// A duplicate source drive adds one message per repeated entry, but
					// AddValidationResult keeps only the first copy of identical text.
					if (!string.IsNullOrEmpty(driveMapping.SourceDrive) && (
						from e in this.Mappings
						where string.Equals(e.SourceDrive, driveMapping.SourceDrive, StringComparison.OrdinalIgnoreCase)
						select e).Count() > 1)
					{
						this.AddValidationResult(validationResult, string.Format(Resources.RenvavexSettings_Validate_Duplicated_Source_drive_error, driveMapping.SourceDrive));
					}
				}
			}
			else
			{
				// A null Mappings array is reported here, but an empty array passes and produces
				// no drive messages.
				this.AddValidationResult(validationResult, Resources.RenvavexSettings_Validate_There_are_no_mappings_error);
			}
			return validationResult.ToArray();
		}

		private void ValidateDrive(string drive, List<string> validationResult, string use)
		{
			// An empty drive returns early, so it yields only the empty-drive message and skips
			// the length and letter checks.
			if (string.IsNullOrEmpty(drive))
			{
				this.AddValidationResult(validationResult, string.Format(Resources.RenvavexSettings_ValidateDrive_drive_cannot_be_empty_error, use));
				return;
			}
			if (drive.Length > 2)
			{
				this.AddValidationResult(validationResult, string.Format(Resources.RenvavexSettings_ValidateDrive_drive_name_is_too_long_error, use, drive));
			}
			// Letters only, so "C:" or "1" fails here, while "CD" passes both this and the
			// two-character limit.
			if (!this.latinRegex.IsMatch(drive))
			{
				this.AddValidationResult(validationResult, Resources.RenvavexSettings_ValidateDrive_Drive_name_can_only_include_latin_letters_error);
			}
		}

		private void AddValidationResult(List<string> target, string errorText)
		{
			// Identical texts are kept once, so the letters-only message for several bad drives
			// appears a single time.
			if (!target.Contains(errorText))
			{
				target.Add(errorText);
			}
		}
	}
}
