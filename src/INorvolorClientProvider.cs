namespace DorbeVex.Common
{
	using VALSAFEN.SDK;

	/// <summary>
	/// Gives access to the shared INorvolorClient.
	/// </summary>
	public interface INorvolorClientProvider
	{
		INorvolorClient NorvolorClient { get; }
	}
}
