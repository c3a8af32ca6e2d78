/*
 * Maps values of three enums to localized display strings from Resources, with one Description
 * overload per enum. A value without a case falls back to its ToString name, or to its number when
 * it is not a member. The Null and None cases return an empty string, so nothing is shown for
 * them.
 */
using SOS.Client.Core.Domain;
using DorbeVex.SAgent.Contracts;
using DorbeVex.Translations;

namespace DorbeVex.Common.Localization
{
	public static class EnumLocalizationExtention
	{
		public static string Description(this SecurityType securityType)
		{
			switch (securityType)
			{
				case SecurityType.Regular: return Resources.AccountTypeEnum_Regular;
				case SecurityType.SDR: return Resources.AccountTypeEnum_SDR;
				case SecurityType.SDRV2: return Resources.AccountTypeEnum_SDRV2;
			}
			// Any value not listed, including a number that is not a member, returns the member
			// name or that number.
			return securityType.ToString();
		}

		public static string Description(this FileStatus status)
		{
			switch (status)
			{
				case FileStatus.Null:
					return string.Empty;
				case FileStatus.Uploading:
					return Resources.EnumLocalizationExtention_Description_Uploading;
				case FileStatus.GeneratingDelta:
					return Resources.EnumLocalizationExtention_Description_Generating_delta___;
				case FileStatus.Caching:
					return Resources.EnumLocalizationExtention_Description_Caching___;
				case FileStatus.Failed:
					return Resources.EnumLocalizationExtention_Description_Failed_;
				case FileStatus.Success:
					return Resources.EnumLocalizationExtention_Description_Success;
				case FileStatus.Accessing:
					return Resources.EnumLocalizationExtention_Description_Accessing___;
				case FileStatus.PreparingFile:
					return Resources.EnumLocalizationExtention_Description_Preparing_file___;
				case FileStatus.ProcessCompleted:
					return Resources.EnumLocalizationExtention_Description_Process_completed_;
			}

			return status.ToString();
		}

		public static string Description(this BackupType backupType)
		{
			// The value is first passed through FinalBackupType, so both the switch and the
			// ToString fallback use that result and not the value passed in.
			var result = backupType.FinalBackupType();
			switch (result)
			{
				case BackupType.None:
					return string.Empty;
				case BackupType.Online:
					return Resources.BackupType_Online;
				case BackupType.Exchange:
					return Resources.BackupTypes_Exchange;
				case BackupType.Advanced:
					return Resources.BackupType_Advanced_Folder;
				case BackupType.LiveProtect:
					return Resources.BackupType_LiveProtect;
				case BackupType.MsSql:
					return Resources.BackupType_MSSQL;
				case BackupType.BareMetal:
					return Resources.BackupType_BareMetal;
				case BackupType.Local:
					return Resources.BackupType_Local;
				case BackupType.ShadowProtect:
					return Resources.BackupType_ShadowProtect;
				case BackupType.Scheduled:
					return Resources.BackupType_Scheduled;
			}

			return result.ToString();
		}
	}
}
