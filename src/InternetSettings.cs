/*
 * Holds proxy settings stored as XML in the common application data folder and applies them to
 * WebRequest.DefaultWebProxy. The shared Instance is loaded lazily under lockObject and falls back
 * to defaults when the file is absent or cannot be read. On that first load the proxy is applied
 * only if ProxyEnable is set. ApplyProxy uses an explicit WebProxy built from Address, Port and
 * optional credentials. Without one it uses the system proxy, but only when that proxy would
 * actually route traffic, and it logs the result. The password reaches the file only through
 * ProtectedPassword, protected for the local machine.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using DorbeVex.Common.Settings;
using SOS.Client.Core.Helpers;
using SOS.SharedContext.Logging;

namespace DorbeVex.Common
{
	public class InternetSettings
	{
		private static readonly ILog log = Context.I.LogManager.GetLog(MethodBase.GetCurrentMethod().DeclaringType);
		private static readonly object lockObject = new object();
		private static readonly MachineProtector passwordProtector = new MachineProtector(DataProtectionScope.LocalMachine);

		private static InternetSettings instance;

		private bool proxyEnable;
		private string address;
		/// <summary>
		/// A probe URI: a proxy that hands this same URI back from GetProxy would bypass it, which
		/// is how "no usable proxy" is detected both for the system proxy and in the log.
		/// </summary>
		private readonly Uri someNotExistedPath = new Uri("http://NUL");
		private int port;
		private string user;
		private string password;

		public InternetSettings()
		{
		}

		#region Common

		public void Save()
		{
			var fileName = GetSettingsFile();

			if (string.IsNullOrEmpty(fileName))
				return;

			TextWriter writer = new StreamWriter(fileName);
			try
			{
				//Это сериализует весь объект глобальных настроек, а не только этот объект (this)
				XmlSerializers.Get(typeof(InternetSettings)).Serialize(writer, Instance);

			}
			catch (Exception ex)
			{
				log.Error(ex, "Could not save settings");
			}
			finally
			{
				writer.Dispose();
			}
		}

		public void ApplyProxy()
		{
			var proxy = GetWebProxy();
			// This is the process-wide default used by every later WebRequest that sets no proxy
			// of its own. Null means requests connect directly.
			WebRequest.DefaultWebProxy = proxy;

			if (log.IsInfoEnabled)
			{
				var sb = new StringBuilder();
				if (proxy == null)
					sb.Append("No proxy\r\n");
				else
				{
					// For a WebProxy the address is read directly. Any other proxy is asked about
					// the probe URI, and getting the probe back means no proxy would be used, so
					// no host is logged.
					var address = proxy is WebProxy ? ((WebProxy)proxy).Address : proxy.GetProxy(someNotExistedPath);
					if (address != null && address != someNotExistedPath)
						sb.AppendFormat("{0}:{1}\r\n", address.Host, address.Port);

					sb.AppendFormat("User credentials: is set {0}\r\n",
									proxy.Credentials != null);
				}
				log.Info("Application Proxy: ", sb);
			}
		}

		#endregion

		#region Private Methods

		private IWebProxy GetWebProxy()
		{
			lock (lockObject)
			{
				IWebProxy proxy = null;
				// An explicit proxy needs both ProxyEnable and a non-empty Address, and Address is
				// trimmed. Credentials are attached only when User is set; Password may still be
				// null.
				if (ProxyEnable && !string.IsNullOrEmpty(Address))
				{
					proxy = new WebProxy(Address.Trim(), Port);

					if (!string.IsNullOrEmpty(User))
					{
						proxy.Credentials = new NetworkCredential(User, Password);
					}
				}

				if (proxy == null)
				{
					//Если у нас не установлены настройки в конфигурационном файле, тогда попробуем получить настройки из системы
					var systemProxy = WebRequest.GetSystemWebProxy();
					// The system proxy is kept only if it routes the probe somewhere else.
					// Otherwise null is returned and ApplyProxy clears the default proxy.
					if (systemProxy.GetProxy(someNotExistedPath) != someNotExistedPath)
					{
						proxy = systemProxy;
					}
				}

				return proxy;
			}
		}

		/// <summary>
		/// Deserializing runs the ProtectedPassword setter, which restores the plain Password. When
		/// called from Instance, the lock is entered a second time, which Monitor allows. A corrupt
		/// file is logged and replaced by defaults instead of throwing.
		/// </summary>
		private static InternetSettings Load()
		{
			lock (lockObject)
			{
				var fileName = GetSettingsFile();

				if (File.Exists(fileName))
				{
					TextReader reader = new StreamReader(fileName);
					try
					{
						return (InternetSettings)XmlSerializers.Get(typeof(InternetSettings)).Deserialize(reader);
					}
					catch (Exception ex)
					{
						log.Error(ex, "Could not load settings");
						log.Info("Defaults will be used for settings");
					}
					finally
					{
						reader.Dispose();
					}
				}
				return new InternetSettings();
			}
		}

		private static string GetSettingsFile()
		{
			return Path.Combine(ApplicationSettings.CommonApplicationDataFolder, Constants.InternetOptionsFileName);
		}

		#endregion

		#region Static members

		public static InternetSettings Instance
		{
			get
			{
				lock (lockObject)
				{
					if (instance == null)
					{
						// Only the first access loads and applies the proxy. Later reads return
						// the cached object.
						instance = Load();
						//Когда запускается приложение, то выставляем proxy.
						if (instance.ProxyEnable)
						{
							instance.ApplyProxy();
						}
					}
					return instance;
				}

			}
			set
			{
				lock (lockObject)
				{
					// Replacing the instance does not apply its proxy; ApplyProxy must be called
					// for the new settings to take effect.
					instance = value;
				}
			}
		}

		public bool ProxyEnable
		{
			get { return proxyEnable; }
			set { proxyEnable = value; }
		}

		public string Address
		{
			get { return address; }
			set { address = value; }
		}

		public int Port
		{
			get { return port; }
			set { port = value; }
		}

		public string User
		{
			get { return user; }
			set { user = value; }
		}

		/// <summary>
		/// Left out of the XML so the plain password is never written; ProtectedPassword is stored
		/// under the element name Password instead.
		/// </summary>
		[XmlIgnore]
		public string Password
		{
			get { return password; }
			set { password = value; }
		}

		/// <summary>
		/// The password as the file keeps it: protected for this machine. A stored value that does
		/// not unprotect is a plain password written by an earlier version and is taken as it is.
		/// </summary>
		[XmlElement("Password")]
		public string ProtectedPassword
		{
			// The UTF-8 bytes are protected by passwordProtector, which was built with
			// LocalMachine scope, and then Base64-encoded. Null or empty values pass through
			// unchanged.
			get { return string.IsNullOrEmpty(password) ? password : Convert.ToBase64String(passwordProtector.Protect(Encoding.UTF8.GetBytes(password))); }
			set
			{
				try
				{
					// This reverses the getter in the opposite order: Base64 decode, then
					// unprotect, then UTF-8 decode.
					password = string.IsNullOrEmpty(value) ? value : Encoding.UTF8.GetString(passwordProtector.Unprotect(Convert.FromBase64String(value)));
				}
				catch (Exception)
				{
					password = value;
				}
			}
		}

		#endregion
	}
}
