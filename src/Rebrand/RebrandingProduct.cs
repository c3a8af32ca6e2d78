namespace DorbeVex.Common.Rebrand
{
	/// <summary>
	/// Represent product specific rebranding needs. 
	/// </summary>
	public enum RebrandingProduct
	{
		/// <summary>
		/// Each name here must match a child element under Rebranding, since RebrandingFile builds
		/// the XPath from it.
		/// </summary>
		PC,
		ServerSave
	}
}
