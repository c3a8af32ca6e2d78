/*
 * Creates the application's SQLite databases in one root folder. Each New method picks a file path
 * and a schema, then passes them to CreateDatabase. CreateDatabase builds an adapter and a
 * database object and generates the schema for a new or empty file, or upgrades an existing one.
 * It then grants built-in Users full access to the file. The recover and protect databases need a
 * user name, and null objects are returned without one.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Threading.Tasks;
using JetBrains.Annotations;
using SOS.Client.Core.DB;
using SOS.Client.Core.DB.Null;
using SOS.Client.Core.DB.Repositories.Protect;
using SOS.Client.Core.DB.Schemas;
using SOS.SharedContext.Logging;

namespace DorbeVex.Common.DB
{
	public class SqliteDatabaseFactory : IDatabaseFactory
	{
		private static readonly ILog _log = Context.I.LogManager.GetLog(typeof(SqliteDatabaseFactory));

		public const string ConfigDbFileName = "SStorage.db";

		private readonly string statisticsDbFileName = "statistics.db";

		private readonly string rootPath;
		private readonly string protectDbFileName;
		private readonly string recoverDbFileName;

		/// <summary>
		/// Set only by NewProtectDatabase. It stays null until that runs, and stays null if no user
		/// name was given.
		/// </summary>
		private string protectDbFilePath;

		public string ProtectDbFilePath { get { return protectDbFilePath; } }

		private void SetProtectDbFilePath(string value)
		{
			protectDbFilePath = value;
		}

		public SqliteDatabaseFactory(string rootPath)
			: this(rootPath, string.Empty)
		{
		}

		public SqliteDatabaseFactory(string rootPath, string userName)
		{
			Guard.AgainstNullOrEmpty(rootPath, "rootPath");

			this.rootPath = rootPath;
			// Without a user name both per-user file names stay null. The recover and protect
			// methods then return null objects instead of opening files.
			if (!string.IsNullOrEmpty(userName))
			{
				this.protectDbFileName = string.Format("protect_{0}.db", userName);
				this.recoverDbFileName = string.Format("recover_{0}.db", userName);
			}
		}

		public IDatabase NewConfigDatabase()
		{
			return CreateDatabase(Path.Combine(rootPath, ConfigDbFileName), new DbSchemaConfig());
		}

		public IDatabase NewRecoverDatabase()
		{
			if (string.IsNullOrEmpty(recoverDbFileName))
			{
				return new NullDatabase();
			}

			return CreateDatabase(Path.Combine(this.rootPath, this.recoverDbFileName), new DbSchemaRecover());
		}

		/// <summary>
		/// Creates or upgrades the protect database. If the file path column is not yet split, this
		/// awaits a conversion on a thread-pool task before returning. The task holds syncObj for
		/// the whole conversion, so other code locking the same object waits for it.
		/// </summary>
		public async Task<IProtectRepositoryDatabase> NewProtectDatabase(object syncObj)
		{
			if (string.IsNullOrEmpty(protectDbFileName))
			{
				return new NullProtectRepositoryDatabase();
			}
			var schemaProtect = new DbSchemaProtect();
			SetProtectDbFilePath(Path.Combine(rootPath, protectDbFileName));
			var result =
				(IProtectRepositoryDatabase)
					CreateDatabase(ProtectDbFilePath, schemaProtect, e => new ProtectRepositoryDatabase(e));

			if (!schemaProtect.IsFilePathColumnSplitted(result))
			{
				await Task.Factory.StartNew(() =>
				{
					lock (syncObj)
					{
						schemaProtect.ConvertProtectedData(result, _log);
					}
				});
			}

			return result;
		}

		public IDatabase NewLBProtectDatabase(string pathToLocalBackupFolder)
		{
			if (string.IsNullOrEmpty(pathToLocalBackupFolder))
			{
				return new NullDatabase();
			}

			// Example: \server\share gains one more leading backslash and becomes \\server\share
			// before the file name is appended.
			var devicePrefix = pathToLocalBackupFolder.StartsWith(@"\") 
				? @"\" 
				: string.Empty;

			var dbPath = Path.Combine(devicePrefix + pathToLocalBackupFolder, "SStorage.db");

			return CreateDatabase(
					dbPath, 
					new DbSchemaLBProtect());
		}

		public IDatabase NewStatisticsDatabase()
		{
			return CreateDatabase(Path.Combine(rootPath, statisticsDbFileName), new DbSchemaStatistics());
		}

		/// <summary>
		/// The optional create delegate lets a caller wrap the adapter in a more specific database
		/// type. Otherwise a plain Database is used.
		/// </summary>
		private IDatabase CreateDatabase(string filePath, DbSchema schema, [CanBeNull] Func<IDatabaseAdapter, IDatabase> create = null)
		{
			IDatabaseAdapter adapter = CreateAdapter(filePath);
			IDatabase database = create != null ? create(adapter) :  new Database(adapter);
			// The log is assigned before the schema is generated or upgraded, so schema steps run
			// with it already set.
			database.Log = _log;

			// A zero-length file counts as new, so it gets a full schema rather than an upgrade.
			if (!File.Exists(filePath) || new FileInfo(filePath).Length == 0)
			{
				schema.Generate(database, ApplicationSettings.Version);
			}
			else
			{
				schema.Upgrade(database);
			}

			// This runs after the schema step, by which point the file exists on disk.
			AccessControl.SetFullAccessToFile(filePath, WellKnownSidType.BuiltinUsersSid);

			return database;
		}

		private IDatabaseAdapter CreateAdapter(string filePath)
		{
			return new SqliteDatabaseAdapter(filePath);
		}
	}
}
