/*
 * Tests SqliteDatabaseFactory, which opens or creates each SQLite database in a fixed file name
 * under a root folder and gives it its schema. xUnit creates a new class instance for each test,
 * so every test gets its own empty root folder. Databases that need a user name or a folder come
 * back as null objects when that input is empty, and converting an older protect file waits on a
 * lock object that the caller supplies. The last test checks the metadata helpers of
 * SqliteDatabaseAdapter against the config database.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DorbeVex.Common.DB;
using SOS.Client.Core.DB;
using SOS.Client.Core.DB.Null;
using SOS.Client.Core.DB.Repositories.Protect;
using Xunit;

namespace DorbeVex.Common.Tests
{
	public class DatabaseTests
	{
		private readonly string root = TestSupport.NewFolder();

		[Fact]
		public void ConfigDatabaseIsCreatedThenOpenedAgain()
		{
			IDatabase created = new SqliteDatabaseFactory(this.root).NewConfigDatabase();
			// The second factory must open the existing SStorage.db and keep this row, not create
			// it again.
			created.Execute("INSERT INTO SettingsIntegerTable (Setting, Value) VALUES (?, ?)", "Runs", 3);

			IDatabase opened = new SqliteDatabaseFactory(this.root).NewConfigDatabase();

			Assert.True(File.Exists(Path.Combine(this.root, "SStorage.db")));
			// SQLite gives integers back as Int64, hence 3L. Exactly one SchemaVersion row shows
			// the schema was not written a second time.
			Assert.Equal(3L, opened.Query("SELECT Value FROM SettingsIntegerTable WHERE Setting = ?", "Runs")[0][0]);
			Assert.Single(opened.Query("SELECT Version FROM SchemaVersion"));
		}

		[Fact]
		public async Task EachDatabaseIsCreatedInItsFile()
		{
			var factory = new SqliteDatabaseFactory(this.root, "ann");
			string localBackup = TestSupport.NewFolder();
			// A zero-byte statistics.db already exists; the factory must still create the schema
			// in it.
			File.WriteAllBytes(Path.Combine(this.root, "statistics.db"), new byte[0]);

			Assert.IsType<Database>(factory.NewRecoverDatabase());
			Assert.IsType<ProtectRepositoryDatabase>(await factory.NewProtectDatabase(new object()));
			// The local-backup database is created as SStorage.db inside the folder it is given,
			// not under the factory's root.
			factory.NewLBProtectDatabase(localBackup).Execute("INSERT INTO LocalBackupFiles (FolderPath, FileName) VALUES (?, ?)", "/home/ann", "a.txt");
			IDatabase statistics = factory.NewStatisticsDatabase();

			// Databases tied to a user are named after that user, in the form recover_<user>.db
			// and protect_<user>.db.
			Assert.True(File.Exists(Path.Combine(this.root, "recover_ann.db")));
			Assert.Equal(Path.Combine(this.root, "protect_ann.db"), factory.ProtectDbFilePath);
			Assert.True(File.Exists(factory.ProtectDbFilePath));
			Assert.Single(new Database(new SqliteDatabaseAdapter(Path.Combine(localBackup, "SStorage.db"))).Query("SELECT * FROM LocalBackupFiles"));
			Assert.Single(statistics.Query("SELECT Version FROM SchemaVersion"));
		}

		[Fact]
		public async Task WithoutAUserOrFolderTheDatabasesAreNullObjects()
		{
			// Without a user name, the recover and protect databases are null objects, and an
			// empty folder also gives a NullDatabase. None of them creates a file, and a query
			// returns an empty result.
			var factory = new SqliteDatabaseFactory(this.root);

			Assert.IsType<NullDatabase>(factory.NewRecoverDatabase());
			Assert.IsType<NullProtectRepositoryDatabase>(await factory.NewProtectDatabase(new object()));
			IDatabase localBackup = factory.NewLBProtectDatabase(string.Empty);
			Assert.IsType<NullDatabase>(localBackup);
			Assert.Empty(localBackup.Query("SELECT 1"));
			Assert.Empty(Directory.GetFiles(this.root));
			// An empty root is refused with ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => new SqliteDatabaseFactory(string.Empty));
		}

		[Fact]
		public async Task AnOlderProtectFileIsSplitUnderTheCallersLock()
		{
			// Builds the older protect layout, which stores the full path in a single FilePath
			// column.
			var old = new Database(new SqliteDatabaseAdapter(Path.Combine(this.root, "protect_ann.db")));
			old.Execute("CREATE TABLE ProtectedFiles (Id INTEGER PRIMARY KEY, FilePath TEXT, Size INTEGER)");
			old.Execute("INSERT INTO ProtectedFiles (FilePath, Size) VALUES (?, ?)", @"C:\Users\ann\notes.txt", 12);
			var syncObj = new object();

			Task<IProtectRepositoryDatabase> converting;
			// The factory is called while the test holds syncObj. The conversion must wait for
			// that lock, so after 300 ms the task is still not finished; it can only complete
			// after the lock is released.
			lock (syncObj)
			{
				converting = new SqliteDatabaseFactory(this.root, "ann").NewProtectDatabase(syncObj);
				Thread.Sleep(300);
				Assert.False(converting.IsCompleted);
			}

			IDatabase protect = await converting;
			// The conversion drops FilePath and splits each path at its last separator into
			// FolderPath and FileName, keeping Size, which comes back as a long.
			Assert.False(protect.Adapter.ColumnExists("ProtectedFiles", "FilePath"));
			object[] row = protect.Query("SELECT FolderPath, FileName, Size FROM ProtectedFiles")[0];
			Assert.Equal(new object[] { @"C:\Users\ann", "notes.txt", 12L }, row);
		}

		[Fact]
		public void AdapterChecksTablesColumnsAndRowIds()
		{
			// The adapter is opened on the same file that the config database uses.
			var adapter = new SqliteDatabaseAdapter(Path.Combine(this.root, "SStorage.db"));
			IDatabase config = new SqliteDatabaseFactory(this.root).NewConfigDatabase();
			config.Execute("CREATE TABLE \"Files\" (Name TEXT)");
			config.Execute("INSERT INTO Files (Name) VALUES (?)", "a");

			Assert.True(adapter.TableExists("SettingsIntegerTable"));
			Assert.False(adapter.TableExists("Missing"));
			// Table and column lookups ignore case.
			Assert.True(adapter.ColumnExists("settingsintegertable", "VALUE"));
			Assert.False(adapter.ColumnExists("SettingsIntegerTable", "Other"));
			// ParameterWithName keeps the name exactly as given, "@" included, and refuses an
			// empty name.
			Assert.Equal("@name", adapter.ParameterWithName("@name", 1).ParameterName);
			Assert.Throws<ArgumentNullException>(() => adapter.ParameterWithName(string.Empty, 1));

			// Running the RowIDQuery for "Files" must record a row whose setting is "FilesRowId"
			// in SettingsIntegerTable.
			config.Execute(adapter.RowIDQuery("Files"));

			Assert.Single(config.Query("SELECT Value FROM SettingsIntegerTable WHERE Setting = ?", "FilesRowId"));
		}
	}
}
