namespace DorbeVex.Common
{
    /// <summary>
    /// Supplies the client Config.
    /// </summary>
    public interface IConfigProvider
    {
        /// <summary>
        /// Loads the config.
        /// </summary>
        Config LoadConfig();
    }
}
