namespace DorbeVex.Common.Xml
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using System.Xml;

	using SOS.SharedContext.Logging;

	using DorbeVex.Common.Rebrand;

	/// <summary>
	/// Helper of getting values from a xml string.
	/// </summary>
	public class RebrandingFile : XmlFile
	{
		/// <summary>
		/// Keys compare case-insensitively, so "productname" and "ProductName" name the same entry.
		/// </summary>
		private readonly Dictionary<string, string> rebrandingElements;

		/// <summary>
		/// Initializes a new instance of the <see cref="RebrandingFile" /> class.
		/// With an optional <see cref="RebrandingProduct"/> that add additional 
		/// rebranding elements.
		/// </summary>
		/// <exception cref="ArgumentNullException">
		/// xml cannot be null or empty
		/// </exception>
		public RebrandingFile(string xml, RebrandingProduct product, ILog log)
			: base(log)
		{
			// An empty string is rejected as well as null, though both raise
			// ArgumentNullException.
			if (string.IsNullOrEmpty(xml))
			{
				throw new ArgumentNullException("xml");
			}

			this.rebrandingElements = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

			this.xdoc = this.LoadFromString(xml);

			// The common Rebranding children load first; the product section follows, so on a
			// clash the common value wins and the product one is only logged as a duplicate.
			this.AddRebrandingElementsToDictionary(this.xdoc.SelectNodes("Rebranding"));

			// The enum name forms the path, for example RebrandingProduct.ServerSave gives
			// "Rebranding/ServerSave".
			this.AddRebrandingElementsToDictionary(this.xdoc.SelectNodes("Rebranding/" + product));
		}

		private XmlDocument LoadFromString(string source)
		{
			var stringStream = new MemoryStream(Encoding.UTF8.GetBytes(source));
			using (stringStream)
			{
				stringStream.Flush();
				stringStream.Position = 0;

				var doc = new XmlDocument();
				// A null resolver means no external DTDs or entities are fetched while loading.
				doc.XmlResolver = null;
				doc.Load(stringStream);

				return doc;
			}
		}

		private void AddRebrandingElementsToDictionary(XmlNodeList rebrandingNodeList)
		{
			// A missing section is not an error; it simply adds nothing.
			if (rebrandingNodeList == null || rebrandingNodeList.Count == 0)
			{
				return;
			}

			// since we now have a MAIN node, we will just iterate through all the sub-nodes.
			XmlNode rebrandingNode = rebrandingNodeList[0];

			// Only elements whose first child is text are taken, so nested sections such as the
			// product node are skipped here.
			foreach (XmlNode cacheNode in rebrandingNode.ChildNodes)
			{
				// Check if node is an element node and it has a child text node.
				if (cacheNode.NodeType == XmlNodeType.Element &&
					cacheNode.FirstChild != null &&
					cacheNode.FirstChild.NodeType == XmlNodeType.Text)
				{
					if (!this.rebrandingElements.ContainsKey(cacheNode.Name))
					{
						this.rebrandingElements.Add(cacheNode.Name, cacheNode.FirstChild.Value);
					}
					else
					{
						this.log.Warn("Rebranding.xml contains duplicated element: [{0}]", cacheNode.Name);
					}
				}
			}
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
		public override T GetValue<T>(string elementName)
		{
			string value;

			// An unknown key yields default(T) without logging, unlike the base class.
			if (!this.rebrandingElements.TryGetValue(elementName, out value))
			{
				return default(T);
			}

			try
			{
				// A failed conversion is logged and also falls back to default(T), so callers
				// cannot tell a bad value from a missing one.
				return (T)Convert.ChangeType(value, typeof(T));
			}
			catch (Exception e)
			{
				this.log.Error("Failed to convert value [{0}] to type [{1}] : {2}", value, typeof(T).Name, e.Message);
			}

			return default(T);
		}

		/// <summary>
		/// Gets the FilePath of the source of the values for Rebranding.
		/// Since this wraps the String xml content and not an actual source
		/// this will always returns an <see cref="string.Empty"/>
		/// </summary>
		public override string FilePath
		{
			// The content comes from a string, so there is no file path.
			get { return string.Empty; }
		}

		public int Count
		{
			get
			{
				return this.rebrandingElements.Count;
			}
		}
	}
}
