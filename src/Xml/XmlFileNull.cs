namespace DorbeVex.Common.Xml
{
	using SOS.SharedContext.Logging;

	/// <summary>
	/// Represent a null object that fulfill all the methods and can be use instead of 
	/// <see cref="XmlFile"/> to avoid conds everywhere.
	/// </summary>
	public class XmlFileNull : XmlFile
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="XmlFileNull"/> class.
		/// </summary>
		public XmlFileNull()
			: base(new NullLogger())
		{
		}

		/// <summary>
		/// Null object: it has no file, holds no document and returns defaults without logging.
		/// </summary>
		public override string FilePath
		{
			get { return string.Empty; }
		}

		public override T GetValue<T>(string elementName)
		{
			return default(T);
		}

		public override T GetValue<T>(params string[] elementNames)
		{
			return default(T);
		}

		public override void SetValue(string elementName, string newValue)
		{
		}

		public override void Save(string file)
		{
		}
	}
}
