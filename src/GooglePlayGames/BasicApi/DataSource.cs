namespace GooglePlayGames.BasicApi
{
    using GooglePlayGames.OurUtils;
    
    /// <summary>
    /// Options for reading data from Google Play Games.
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Reads a recent version of the data from cache or network.
        /// </summary>
        ReadCacheOrNetwork,

        /// <summary>
        /// Reads the most recent version of the data from Google's servers, or fail if not connected.
        /// </summary>
        ReadNetworkOnly
    }
}
