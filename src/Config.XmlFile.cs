namespace DorbeVex.Common
{
	using System;

	using DorbeVex.Common.Logging;
	using DorbeVex.Common.Xml;

	/// <summary>
	/// Class implementing App.config interface
	/// </summary>
	public partial class Config
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Config" /> class.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		/// <param name="logger">The logger.</param>
		/// <exception cref="ArgumentException">Thrown when filePath is null or empty.</exception>
		public Config(string filePath, Logger logger)
		{
			// Empty paths fail here with ArgumentException before XmlFile gets them.
			if (string.IsNullOrEmpty(filePath))
			{
				throw new ArgumentException("Config file path cannot be null or empty!", "filePath");
			}

			this.XmlFile = new XmlFile(filePath, logger);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Config" /> class.
		/// </summary>
		/// <param name="xmlFile">The XML file.</param>
		public Config(XmlFile xmlFile)
		{
			// Pass an XmlFileNull instead of null when there is no configuration.
			Guard.AgainstNull(xmlFile, "xmlFile");

			this.XmlFile = xmlFile;
		}

		/// <summary>
		/// Gets or sets the XML file.
		/// </summary>
		/// <value>
		/// The XML file.
		/// </value>
		private XmlFile XmlFile { get; set; }
	}
}
