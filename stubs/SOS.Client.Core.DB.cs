// Stand-in for the maker's SOS.Client.Core.DB library (database contracts, null objects and the
// schemas of the client's local databases), which this commit lacks. Each schema holds the
// plainest tables its name needs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using SOS.Client.Core.DB.Repositories.Protect;
using SOS.SharedContext.Logging;

namespace SOS.Client.Core.DB
{
	public interface IDatabaseAdapter
	{
		IDbConnection NewConnection();

		IDataParameter Parameter(object value);

		IDataParameter ParameterWithName(string parameterName, object value);

		bool ColumnExists(string tableName, string columnName);

		bool TableExists(string tableName);

		string RowIDQuery(string tableName);
	}

	/// <summary>
	/// A database the caller runs SQL on; values are passed as parameters for the "?" marks.
	/// </summary>
	public interface IDatabase
	{
		ILog Log { get; set; }

		IDatabaseAdapter Adapter { get; }

		int Execute(string sql, params object[] values);

		List<object[]> Query(string sql, params object[] values);
	}

	public interface IDatabaseFactory
	{
		IDatabase NewConfigDatabase();

		IDatabase NewRecoverDatabase();

		Task<IProtectRepositoryDatabase> NewProtectDatabase(object syncObj);

		IDatabase NewLBProtectDatabase(string pathToLocalBackupFolder);

		IDatabase NewStatisticsDatabase();
	}

	public class Database : IDatabase
	{
		private readonly IDatabaseAdapter adapter;

		public Database(IDatabaseAdapter adapter)
		{
			this.adapter = adapter;
		}

		public ILog Log { get; set; }

		public IDatabaseAdapter Adapter
		{
			get { return this.adapter; }
		}

		public int Execute(string sql, params object[] values)
		{
			return this.Run(sql, values, command => command.ExecuteNonQuery());
		}

		public List<object[]> Query(string sql, params object[] values)
		{
			return this.Run(sql, values, command =>
			{
				var rows = new List<object[]>();
				using (IDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var row = new object[reader.FieldCount];
						reader.GetValues(row);
						rows.Add(row);
					}
				}

				return rows;
			});
		}

		private T Run<T>(string sql, object[] values, Func<IDbCommand, T> run)
		{
			using (IDbConnection connection = this.adapter.NewConnection())
			using (IDbCommand command = connection.CreateCommand())
			{
				command.CommandText = sql;
				foreach (object value in values)
				{
					command.Parameters.Add(this.adapter.Parameter(value));
				}

				connection.Open();
				return run(command);
			}
		}
	}
}

namespace SOS.Client.Core.DB.Null
{
	/// <summary>
	/// A database that holds nothing: statements change nothing and queries give no rows.
	/// </summary>
	public class NullDatabase : IDatabase
	{
		public ILog Log { get; set; }

		public IDatabaseAdapter Adapter
		{
			get { return null; }
		}

		public int Execute(string sql, params object[] values)
		{
			return 0;
		}

		public List<object[]> Query(string sql, params object[] values)
		{
			return new List<object[]>();
		}
	}

	public class NullProtectRepositoryDatabase : NullDatabase, IProtectRepositoryDatabase
	{
	}
}

namespace SOS.Client.Core.DB.Repositories.Protect
{
	public interface IProtectRepositoryDatabase : IDatabase
	{
	}

	public class ProtectRepositoryDatabase : Database, IProtectRepositoryDatabase
	{
		public ProtectRepositoryDatabase(IDatabaseAdapter adapter)
			: base(adapter)
		{
		}
	}
}

namespace SOS.Client.Core.DB.Schemas
{
	public abstract class DbSchema
	{
		/// <summary>
		/// The current tables, each as CREATE TABLE IF NOT EXISTS.
		/// </summary>
		protected abstract string[] Tables { get; }

		/// <summary>
		/// Creates the tables of a new file and records the version that made them.
		/// </summary>
		public void Generate(IDatabase db, Version version)
		{
			this.Upgrade(db);
			db.Execute("CREATE TABLE IF NOT EXISTS SchemaVersion (Version TEXT NOT NULL)");
			db.Execute("INSERT INTO SchemaVersion (Version) VALUES (?)", version.ToString());
		}

		/// <summary>
		/// Adds the tables an older file lacks.
		/// </summary>
		public void Upgrade(IDatabase db)
		{
			foreach (string table in this.Tables)
			{
				db.Execute(table);
			}
		}
	}

	public class DbSchemaConfig : DbSchema
	{
		protected override string[] Tables
		{
			get { return new[] { "CREATE TABLE IF NOT EXISTS SettingsIntegerTable (Setting TEXT PRIMARY KEY, Value INTEGER)" }; }
		}
	}

	public class DbSchemaRecover : DbSchema
	{
		protected override string[] Tables
		{
			get { return new[] { "CREATE TABLE IF NOT EXISTS RecoverFiles (Id INTEGER PRIMARY KEY, FolderPath TEXT, FileName TEXT, Status INTEGER)" }; }
		}
	}

	public class DbSchemaLBProtect : DbSchema
	{
		protected override string[] Tables
		{
			get { return new[] { "CREATE TABLE IF NOT EXISTS LocalBackupFiles (Id INTEGER PRIMARY KEY, FolderPath TEXT, FileName TEXT, Size INTEGER, Modified INTEGER)" }; }
		}
	}

	public class DbSchemaStatistics : DbSchema
	{
		protected override string[] Tables
		{
			get { return new[] { "CREATE TABLE IF NOT EXISTS Statistics (Name TEXT PRIMARY KEY, Value INTEGER)" }; }
		}
	}

	/// <summary>
	/// Protected files keep their path split into folder and file name; older files held it in
	/// one FilePath column.
	/// </summary>
	public class DbSchemaProtect : DbSchema
	{
		protected override string[] Tables
		{
			get { return new[] { "CREATE TABLE IF NOT EXISTS ProtectedFiles (Id INTEGER PRIMARY KEY, FolderPath TEXT, FileName TEXT, Size INTEGER, Modified INTEGER)" }; }
		}

		public bool IsFilePathColumnSplitted(IDatabase db)
		{
			return db.Adapter.ColumnExists("ProtectedFiles", "FileName");
		}

		/// <summary>
		/// Moves each FilePath into FolderPath and FileName, then drops FilePath.
		/// </summary>
		public void ConvertProtectedData(IDatabase db, ILog log)
		{
			List<object[]> rows = db.Query("SELECT Id, FilePath FROM ProtectedFiles");
			db.Execute("ALTER TABLE ProtectedFiles ADD COLUMN FolderPath TEXT");
			db.Execute("ALTER TABLE ProtectedFiles ADD COLUMN FileName TEXT");
			foreach (object[] row in rows)
			{
				string path = Convert.ToString(row[1]);
				int split = path.LastIndexOfAny(new[] { '\\', '/' });
				db.Execute(
					"UPDATE ProtectedFiles SET FolderPath = ?, FileName = ? WHERE Id = ?",
					split < 0 ? string.Empty : path.Substring(0, split),
					path.Substring(split + 1),
					row[0]);
			}

			db.Execute("ALTER TABLE ProtectedFiles DROP COLUMN FilePath");
			log.Info("Split the paths of {0} protected files", rows.Count);
		}
	}
}
