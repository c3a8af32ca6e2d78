using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DorbeVex.Common.Settings;
using SOS.SharedContext.Logging;
using Xunit;

// The library keeps process-wide state (app.config, the shared config, caches), so tests run one
// at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorbeVex.Common.Tests
{
	internal static class TestSupport
	{
		/// <summary>
		/// Runs the action with an app.config key set to a value, or absent when value is null,
		/// then puts the shipped value back.
		/// </summary>
		public static void WithSetting(string key, string value, Action action)
		{
			var values = (Hashtable)typeof(ApplicationConfig).GetField("config", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ApplicationSettings.AppConfig);
			bool had = values.ContainsKey(key);
			object shipped = values[key];
			if (value == null)
			{
				values.Remove(key);
			}
			else
			{
				values[key] = value;
			}

			try
			{
				action();
			}
			finally
			{
				if (had)
				{
					values[key] = shipped;
				}
				else
				{
					values.Remove(key);
				}
			}
		}

		/// <summary>
		/// A new empty folder under the system's temp folder.
		/// </summary>
		public static string NewFolder()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dorbevex-tests", Guid.NewGuid().ToString("N"))).FullName;
		}

		/// <summary>
		/// The common data folder, made as the installer makes it.
		/// </summary>
		public static string DataFile(string name)
		{
			return Path.Combine(Directory.CreateDirectory(ApplicationSettings.CommonApplicationDataFolder).FullName, name);
		}
	}

	/// <summary>
	/// Keeps what is logged, one "LEVEL text" line a message.
	/// </summary>
	internal sealed class RecordingLog : ILog
	{
		public readonly List<string> Lines = new List<string>();

		public bool IsInfoEnabled
		{
			get { return true; }
		}

		public void Debug(string format, params object[] args)
		{
			this.Lines.Add("DEBUG " + string.Format(format, args));
		}

		public void Info(string format, params object[] args)
		{
			this.Lines.Add("INFO " + string.Format(format, args));
		}

		public void Warn(string format, params object[] args)
		{
			this.Lines.Add("WARN " + string.Format(format, args));
		}

		public void Error(string format, params object[] args)
		{
			this.Lines.Add("ERROR " + string.Format(format, args));
		}

		public void Error(Exception exception, string format, params object[] args)
		{
			this.Lines.Add("ERROR " + string.Format(format, args));
		}
	}

	/// <summary>
	/// A plain web server on 127.0.0.1 serving the files of a folder, 404 for any other path.
	/// </summary>
	internal sealed class TestWebServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();

		private readonly string root;

		public TestWebServer(string root)
		{
			this.root = root;
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			this.BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			this.listener.Prefixes.Add(this.BaseUrl + "/");
			this.listener.Start();
			new Thread(this.Serve) { IsBackground = true }.Start();
		}

		public string BaseUrl { get; private set; }

		public void Dispose()
		{
			this.listener.Close();
		}

		private void Serve()
		{
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = this.listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}

				string path = Path.Combine(this.root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'));
				if (File.Exists(path))
				{
					byte[] content = File.ReadAllBytes(path);
					context.Response.OutputStream.Write(content, 0, content.Length);
				}
				else
				{
					context.Response.StatusCode = 404;
				}

				context.Response.Close();
			}
		}
	}
}
