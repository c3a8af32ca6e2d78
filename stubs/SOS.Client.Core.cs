// Stand-in for the maker's SOS.Client.Core library (settings contracts, XML helpers, events,
// exceptions and domain enums), which this commit lacks. Only the members this library calls are
// here; the database layer is in SOS.Client.Core.DB.cs.
using System;
using System.Collections.Concurrent;
using System.Xml.Serialization;

namespace SOS.Client.Core
{
	public interface IUserSettings
	{
	}
}

namespace SOS.Client.Core.Helpers
{
	/// <summary>
	/// One serializer a type, made on first use and kept.
	/// </summary>
	public static class XmlSerializers
	{
		private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new ConcurrentDictionary<Type, XmlSerializer>();

		public static XmlSerializer Get(Type type)
		{
			return Serializers.GetOrAdd(type, t => new XmlSerializer(t));
		}
	}

	public static class Constants
	{
		public const string InternetOptionsFileName = "InternetOptions.xml";
	}
}

namespace SOS.Client.Core.EventBus
{
	public class Event<T>
	{
	}

	public class Event<T1, T2>
	{
	}
}

namespace SOS.Client.Core.Exceptions
{
	public class PackageExtractionFailedException : Exception
	{
		public PackageExtractionFailedException(string resultCodeDescription)
			: base(resultCodeDescription)
		{
			this.ResultCodeDescription = resultCodeDescription;
		}

		public string ResultCodeDescription { get; private set; }
	}
}

namespace SOS.Client.Core.Domain
{
	public enum SecurityType
	{
		Regular,
		SDR,
		SDRV2
	}

	public enum FileStatus
	{
		Null,
		Uploading,
		GeneratingDelta,
		Caching,
		Failed,
		Success,
		Accessing,
		PreparingFile,
		ProcessCompleted
	}

	/// <summary>
	/// Kinds of backup; Scheduled marks a backup of another kind that runs on a schedule.
	/// </summary>
	[Flags]
	public enum BackupType
	{
		None = 0,
		Scheduled = 1,
		Online = 2,
		Local = 4,
		Advanced = 8,
		Exchange = 16,
		MsSql = 32,
		BareMetal = 64,
		ShadowProtect = 128,
		LiveProtect = 256
	}

	public static class BackupTypeExtensions
	{
		/// <summary>
		/// The one kind a combined value stands for: its highest flag, so Scheduled | Online is
		/// Online, and Scheduled alone stays Scheduled.
		/// </summary>
		public static BackupType FinalBackupType(this BackupType backupType)
		{
			int value = (int)backupType;
			// Clears the lowest flag until one is left.
			while ((value & (value - 1)) != 0)
			{
				value &= value - 1;
			}

			return (BackupType)value;
		}
	}
}
