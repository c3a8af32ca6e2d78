using System.Data.SQLite;
using JetBrains.Annotations;
using SOS.Client.Core.DB;
using System.Data;

namespace DorbeVex.Common.DB
{
	public class SqliteDatabaseAdapter : IDatabaseAdapter
	{
		private readonly string connectionString;

		public SqliteDatabaseAdapter([NotNull] string filePath)
		{
			Guard.AgainstNullOrEmpty(filePath, "filePath");

			connectionString = string.Format("Data Source={0}", filePath);
		}

		public IDbConnection NewConnection()
		{
			return new SQLiteConnection(connectionString);
		}

		public IDataParameter Parameter(object value)
		{
			return new SQLiteParameter { Value = value };
		}

		public IDataParameter ParameterWithName(string parameterName, object value)
		{
			Guard.AgainstNullOrEmpty(parameterName, "parameterName");

			return new SQLiteParameter { ParameterName = parameterName, Value = value };
		}

		/// <summary>
		/// Reads one row per column from table_info and compares each column name
		/// case-insensitively with the requested name.
		/// </summary>
		public bool ColumnExists(string tableName, string columnName)
		{
			Guard.AgainstNullOrEmpty(tableName, "tableName");
			Guard.AgainstNullOrEmpty(columnName, "columnName");

			using (var connection = NewConnection())
			using (var command = connection.CreateCommand())
			{
				command.CommandText = string.Format("PRAGMA table_info({0})", QuoteIdentifier(tableName));
				connection.Open();

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						if (columnName.Equals(reader["name"].ToString(), System.StringComparison.OrdinalIgnoreCase))
						{
							return true;
						}
					}
				}
			}
			return false;
		}


		public bool TableExists(string tableName)
		{
			Guard.AgainstNullOrEmpty(tableName, "tableName");

			using (var connection = NewConnection())
			using (var command = connection.CreateCommand())
			{
				command.CommandText = string.Format("PRAGMA table_info({0})", QuoteIdentifier(tableName));
				connection.Open();

				using (var reader = command.ExecuteReader())
				{
					if (!reader.Read())
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Builds SQL text without running it. The SQL writes a row named after the table plus
		/// "RowId" into SettingsIntegerTable. The table name is used twice, as a literal and as an
		/// identifier. Example: O'Neil becomes the literal 'O''NeilRowId' and the identifier
		/// "O'Neil".
		/// </summary>
		public string RowIDQuery(string tableName)
		{
			Guard.AgainstNullOrEmpty(tableName, "tableName");

			return string.Format(@"INSERT OR REPLACE INTO
										SettingsIntegerTable 
								  (Setting, Value)
								  VALUES(
								  '{0}RowId', 
								  (select case when RowId < (select max(RowId) from SettingsIntegerTable where Setting = '{0}RowId') THEN
									(select max(RowId) from SettingsIntegerTable where Setting = '{0}RowId') + 1
									END from {1}));", tableName.Replace("'", "''"), QuoteIdentifier(tableName));
		}

		/// <summary>
		/// Example: a"b becomes "a""b". A double quote inside the name is doubled so it cannot end
		/// the identifier.
		/// </summary>
		private static string QuoteIdentifier(string name)
		{
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}
		 
	}
}
