/*
 * Runs the library's client-side pieces once from the console. It prints settings read through
 * ApplicationSettings, writes two values to the shared Config and loads config.xml back, and
 * builds a weekly schedule whose trigger it converts back into a TaskTime. It then calls each
 * New...Database method of a SQLite factory rooted at the folder given as the only argument, and
 * lists the .db files found under that folder.
 */
using System;
using System.IO;
using DorbeVex.Common;
using DorbeVex.Common.DB;
using DorbeVex.Common.Scheduler;
using DorbeVex.Common.Settings;
using Microsoft.Win32.TaskScheduler;

namespace DorbeVex.Common.Example
{
	/// <summary>
	/// Uses the library as the client does: app.config values, the shared config, a weekly
	/// schedule and the local databases in the folder given on the command line.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Exactly one argument, the database folder, is accepted; anything else prints usage
			// and exits with 2, while a full run returns 0.
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: DorbeVex.Common.Example.exe <database folder>");
				return 2;
			}

			Console.WriteLine("Product:          {0}", ApplicationSettings.ApplicationCaptionBranded);
			Console.WriteLine("Update channel:   {0}", ApplicationSettings.UrlUpdateChannel);
			Console.WriteLine("Hash threads:     {0}", ApplicationSettings.HashesThreadLimit);
			Console.WriteLine("Document limits:  {0} to {1} bytes", ApplicationSettings.DocumentsSizeLimits[0].Bytes, ApplicationSettings.DocumentsSizeLimits[1].Bytes);
			Console.WriteLine("Config folder:    {0}", ApplicationSettings.CommonApplicationDataFolder);

			// The installer creates the common data folder; create it here when it is missing.
			Directory.CreateDirectory(ApplicationSettings.CommonApplicationDataFolder);
			Config.Instance.LastLogin = "user@" + Environment.MachineName;
			Config.Instance.MaxChunkSize = 8 * 1024 * 1024;
			// Save comes before config.xml is loaded back, so the line printed next shows what
			// Save wrote.
			Config.Instance.Save();
			ConfigData saved = ConfigData.Load(Path.Combine(ApplicationSettings.CommonApplicationDataFolder, "config.xml"));
			Console.WriteLine("config.xml holds: last login {0}, chunk size {1}", saved.LastLogin, saved.MaxChunkSize);

			// Starts at 21:00 today and repeats on Mondays and Thursdays, both set as flags in one
			// DaysOfTheWeek value.
			var weekly = new TaskTimeWeekly(DateTime.Today.AddHours(21), DaysOfTheWeek.Monday | DaysOfTheWeek.Thursday, 1);
			Trigger trigger = weekly.GetTrigger();
			Console.WriteLine("Schedule:         {0}", weekly);
			Console.WriteLine("Trigger:          {0}, read back as: {1}", trigger, TaskTimeBase.CreateTaskTime(trigger));

			Directory.CreateDirectory(args[0]);
			var factory = new SqliteDatabaseFactory(args[0], "example");
			// INSERT OR REPLACE lets a rerun overwrite an existing Runs row instead of failing on
			// a key conflict, and "Runs" and 1 fill the two ? marks in order.
			factory.NewConfigDatabase().Execute("INSERT OR REPLACE INTO SettingsIntegerTable (Setting, Value) VALUES (?, ?)", "Runs", 1);
			factory.NewRecoverDatabase();
			// NewProtectDatabase returns a Task, so Wait blocks here until it finishes; the fresh
			// object serves only as its sync argument.
			factory.NewProtectDatabase(new object()).Wait();
			factory.NewLBProtectDatabase(Directory.CreateDirectory(Path.Combine(args[0], "local backup")).FullName);
			factory.NewStatisticsDatabase();
			foreach (string file in Directory.GetFiles(args[0], "*.db", SearchOption.AllDirectories))
			{
				Console.WriteLine("Database:         {0} ({1} bytes)", file, new FileInfo(file).Length);
			}

			return 0;
		}
	}
}
