// Stand-in for the maker's SOS.SharedContext library (logging contracts, the shared context and
// web images), which this commit lacks. Only the members this library calls are here.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using DorbeVex.Common.Logging;

namespace SOS.SharedContext.Logging
{
	public interface ILog
	{
		bool IsInfoEnabled { get; }

		void Debug(string format, params object[] args);

		void Info(string format, params object[] args);

		void Warn(string format, params object[] args);

		void Error(string format, params object[] args);

		void Error(Exception exception, string format, params object[] args);
	}

	/// <summary>
	/// A log that writes nothing.
	/// </summary>
	public class NullLogger : ILog
	{
		public bool IsInfoEnabled
		{
			get { return false; }
		}

		public void Debug(string format, params object[] args)
		{
		}

		public void Info(string format, params object[] args)
		{
		}

		public void Warn(string format, params object[] args)
		{
		}

		public void Error(string format, params object[] args)
		{
		}

		public void Error(Exception exception, string format, params object[] args)
		{
		}
	}

	/// <summary>
	/// Each level holds the bits of every level below it, so (enabled &amp; level) == level says
	/// whether a level is on: Info holds Warn and Error, but not Debug.
	/// </summary>
	[Flags]
	public enum LogLevel
	{
		Off = 0,
		Error = 1,
		Warn = 3,
		Info = 7,
		Debug = 15
	}

	/// <summary>
	/// Log switches; each is named as the app.config key that holds its level.
	/// </summary>
	public class LogSettings
	{
		public bool SqlTrace { get; set; }

		public bool HttpTrace { get; set; }
	}

	public class LogManager
	{
		private readonly LogSettings logSettings = new LogSettings();

		public LogSettings LogSettings
		{
			get { return this.logSettings; }
		}

		public ILog GetLog(Type type)
		{
			return new Logger(type);
		}
	}

	/// <summary>
	/// The process-wide context: its log manager and the running program's folder.
	/// </summary>
	public sealed class Context
	{
		public static readonly Context I = new Context();

		private readonly LogManager logManager = new LogManager();

		public LogManager LogManager
		{
			get { return this.logManager; }
		}

		public string ApplicationFolder
		{
			get { return AppDomain.CurrentDomain.BaseDirectory; }
		}
	}
}

namespace SOS.SharedContext
{
	/// <summary>
	/// An image on a web server, downloaded into a local cache file that serves when the server
	/// cannot be reached.
	/// </summary>
	public class ImageUrl
	{
		private readonly string url;

		private readonly string cachePath;

		private Image image;

		public ImageUrl(string url, string cachePath)
		{
			this.url = url;
			this.cachePath = cachePath;
		}

		public string Url()
		{
			return this.url;
		}

		/// <summary>
		/// The downloaded image, else the cached copy; null when there is neither or the server
		/// answers that the image does not exist.
		/// </summary>
		public Image Get()
		{
			if (this.image == null)
			{
				bool fileDoesNotExist;
				string path = this.GetPath(out fileDoesNotExist);
				try
				{
					this.image = path == null ? null : Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
				}
				catch (Exception)
				{
					this.image = null;
				}
			}

			return this.image;
		}

		/// <summary>
		/// Downloads the image into the cache file and gives its path; when the download fails,
		/// the path of an earlier cached copy, or null. A 404 gives null and sets fileDoesNotExist.
		/// </summary>
		public string GetPath(out bool fileDoesNotExist)
		{
			fileDoesNotExist = false;
			try
			{
				using (var client = new WebClient())
				{
					File.WriteAllBytes(this.cachePath, client.DownloadData(this.url));
				}
			}
			catch (WebException ex)
			{
				var response = ex.Response as HttpWebResponse;
				if (response != null && response.StatusCode == HttpStatusCode.NotFound)
				{
					fileDoesNotExist = true;
					return null;
				}
			}
			catch (IOException)
			{
			}

			return File.Exists(this.cachePath) ? this.cachePath : null;
		}
	}
}
