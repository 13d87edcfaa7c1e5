namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Collection of users to restricts
    /// results from when the leaderboard is loaded.
    /// </summary>
    public enum LeaderboardCollection
    {
        /// <summary>
        /// Loads scores from all players.
        /// </summary>
        Public = 1,

        /// <summary>
        /// Loads scores only from friends.
        /// </summary>
        Social = 2
    }
}
