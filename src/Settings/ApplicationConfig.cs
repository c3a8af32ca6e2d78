/*
 * Keeps string settings in a hash table, filled by Load from the name and value attributes of
 * Setting elements under the first Configuration element of an XML file. The typed getters all
 * read through the indexer, which gives an empty string for a missing key or a null value, so each
 * getter falls back to its own default: false, zero or the enum's default.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace DorbeVex.Common.Settings
{
	public class ApplicationConfig
	{
		private XmlDocument xmlDoc;

		private string configPath;

		private readonly Hashtable config = new Hashtable();

		/// <summary>
		/// Set in the static constructor; one lock for every instance, so indexer and ContainsKey
		/// calls on different instances also wait on each other.
		/// </summary>
		private static readonly object syncroot;

		protected internal string this[string key]
		{
			get
			{
				string str = string.Empty;
				lock (ApplicationConfig.syncroot)
				{
					if (this.config.ContainsKey(key))
					{
						str = ApplicationConfig.ConvertToString(this.config[key]);
					}
				}
				return str;
			}
			set
			{
				lock (ApplicationConfig.syncroot)
				{
					this.config[key] = value;
				}
			}
		}

		public string ConfigPath
		{
			get
			{
				return this.configPath;
			}
		}

		public XmlDocument XmlDoc
		{
			get
			{
				return this.xmlDoc;
			}
		}

		static ApplicationConfig()
		{
			ApplicationConfig.syncroot = new object();
		}

		protected internal ApplicationConfig()
		{
		}

		public bool ContainsKey(string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				return false;
			}
			bool contains = false;
			lock (ApplicationConfig.syncroot)
			{
				contains = this.config.ContainsKey(key);
			}
			return contains;
		}

		private static string ConvertToString(object value)
		{
			string str = string.Empty;
			if (value != null)
			{
				str = value.ToString();
			}
			return str;
		}

		protected internal bool GetBool(string key)
		{
			bool value;
			if (!bool.TryParse(this[key], out value))
			{
				value = false;
			}
			return value;
		}

		protected internal Color GetColor(string key)
		{
			return Color.FromName(this[key]);
		}

		protected internal T GetEnumValue<T>(string key)
		{
			string str = this[key];
			if (!StringExtensions.IsNullOrEmpty(str))
			{
				// Names match without regard to case, so "daily" finds Daily; text that names no
				// member makes Enum.Parse throw instead of returning the default.
				return (T)Enum.Parse(typeof(T), str, true);
			}
			return default(T);
		}

		protected internal decimal GetDecimal(string key)
		{
			decimal num;
			// Parsed with en-US rules whatever the machine's culture, so "1,234.5" gives 1234.5.
			if (!decimal.TryParse(this[key], NumberStyles.Number, CultureInfo.CreateSpecificCulture("en-US"), out num))
			{
				num = 0;
			}
			return num;
		}

		protected internal int GetInt(string key)
		{
			int num;
			// TryParse sets the out value to 0 when it fails, so empty or non-numeric text gives
			// 0; these integer getters use the current culture.
			int.TryParse(this[key], out num);
			return num;
		}

		protected internal long GetInt64(string key)
		{
			long num;
			long.TryParse(this[key], out num);
			return num;
		}

		protected internal ulong GetUInt64(string key)
		{
			ulong num;
			ulong.TryParse(this[key], out num);
			return num;
		}

		protected internal bool Load(string path)
		{
			this.configPath = path;
			this.xmlDoc = new XmlDocument();
			try
			{
				this.xmlDoc.Load(path);
				XmlNode item = this.xmlDoc.GetElementsByTagName("Configuration").Item(0);
				if (item != null)
				{
					using (XmlNodeReader xmlNodeReader = new XmlNodeReader(item))
					{
						while (xmlNodeReader.Read())
						{
							if (xmlNodeReader.NodeType == XmlNodeType.Element && xmlNodeReader.Name == "Setting")
							{
								string name = xmlNodeReader.GetAttribute("name");
								string value = xmlNodeReader.GetAttribute("value");
								if (name != null)
								{
									// A later Setting with the same name overwrites an earlier
									// one, and a missing value attribute stores null, which the
									// indexer reads back as empty.
									this.config[name] = value;
								}
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				SysLog.Error(exception, Resources.MB_ConfigurationFileErrorText);
				throw;
			}
			return this.config.Count > 0;
		}
	}
}
