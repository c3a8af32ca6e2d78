namespace DorbeVex.Common.Xml
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Xml;

	using SOS.SharedContext.Logging;
	/// <summary>
	/// Xml source to be wrapped for micro converting purpose.
	/// </summary>
	public class XmlFile
	{

		/// <summary>
		/// The file path
		/// </summary>
		protected readonly string filePath;

		/// <summary>
		/// The XML document
		/// </summary>
		protected XmlDocument xdoc;

		/// <summary>
		/// The logger
		/// </summary>
		protected readonly ILog log;

		/// <summary>
		/// Used by subclasses that build the document themselves; xdoc stays null until they set
		/// it.
		/// </summary>
		protected XmlFile(ILog log)
		{
			Guard.AgainstNull(log, "log");

			this.log = log;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XmlFile" /> class.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		public XmlFile(string filePath, ILog log)
		{
			Guard.AgainstNullOrEmpty(filePath, "filePath");
			// The file must exist before loading, so a wrong path fails here with
			// FileNotFoundException.
			Guard.Against(!File.Exists(filePath))
				.With<FileNotFoundException>(string.Format("File [{0}] does not exist!", filePath));
			Guard.AgainstNull(log, "log");
			this.filePath = filePath;
			this.log = log;

			this.xdoc = new XmlDocument();
			// A null resolver keeps loading from fetching external DTDs or entities.
			this.xdoc.XmlResolver = null;
			this.xdoc.Load(this.filePath);
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <typeparam name="T">the type to convert to</typeparam>
		/// <param name="elementName">Name of the element.</param>
		/// <exception cref="ArgumentException">Could not convert set <paramref name="elementName" /></exception>
		/// <exception cref="ArgumentNullException">set.Item(0) cannot be null</exception>
		/// <returns>
		/// the value of type T
		/// </returns>
		public virtual T GetValue<T>(string elementName)
		{
			// Matches the first element with this name anywhere in the document, at any depth.
			XmlNode node = this.xdoc.GetElementsByTagName(elementName).Item(0);

			if (node == null)
			{
				this.log.Warn("There is no [{0}] element", elementName);

				return default(T);
			}

			try
			{
				// Conversion uses the current culture, so numbers and dates depend on the machine
				// settings.
				return (T)Convert.ChangeType(node.InnerText, typeof(T));
			}
			catch (Exception e)
			{
				this.log.Error(
					e,
					"Could not convert InnerText of element [{0}] to requested type [{1}]",
					node.InnerText,
					typeof(T).Name);
			}

			return default(T);
		}

		/// <summary>
		/// Gets the value deeper.
		/// </summary>
		/// <typeparam name="T">the type to convert to</typeparam>
		/// <param name="elementNames">The element names in the hierarchy.</param>
		/// <exception cref="ArgumentException">Could not convert set <paramref name="elementNames" /></exception>
		/// <exception cref="ArgumentNullException">set.Item(0) cannot be null</exception>
		/// <returns>
		/// the value of type T
		/// </returns>
		public virtual T GetValue<T>(params string[] elementNames)
		{
			// The walk starts at the first Configuration element; if there is none, parent is null
			// and the loop throws.
			XmlNode parent = this.xdoc.GetElementsByTagName("Configuration").Item(0);

			for (int i = 0; i < elementNames.Length; i++)
			{
				XmlNode found = null;

				// When several siblings share a name, the last one wins.
				foreach (XmlNode child in parent.ChildNodes.Cast<XmlNode>().Where(child => child.Name == elementNames[i]))
				{
					found = child;
				}

				// Any missing step ends the walk with default(T).
				if (found == null)
				{
					this.log.Warn("There is no [{0}] element", elementNames[i]);

					return default(T);
				}

				parent = found;
			}

			try
			{
				return (T)Convert.ChangeType(parent.InnerText, typeof(T));
			}
			catch (Exception e)
			{
				this.log.Error(
					e,
					"Could not convert InnerText of element [{0}] to requested type [{1}]",
					parent.InnerText,
					typeof(T).Name);
			}

			return default(T);
		}

		/// <summary>
		/// Sets the value.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		/// <param name="newValue">The new value.</param>
		public virtual void SetValue(string elementName, string newValue)
		{
			// Only an existing element is updated; a missing one is logged and never created.
			XmlNode node = this.xdoc.GetElementsByTagName(elementName).Item(0);

			if (node == null)
			{
				this.log.Warn("There is no [{0}] element", elementName);

				return;
			}

			node.InnerText = newValue;
		}

		/// <summary>
		/// Gets the file path.
		/// </summary>
		/// <value>
		/// The file path.
		/// </value>
		public virtual string FilePath
		{
			get
			{
				return this.filePath;
			}
		}

		/// <summary>
		/// Saves the specified file.
		/// </summary>
		/// <param name="file">The file.</param>
		public virtual void Save(string file)
		{
			// Subclasses may leave xdoc null, and then nothing is written.
			if (this.xdoc != null)
			{
				this.xdoc.Save(file);
			}
		}
	}
}
