namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// The page to start from when the leaderboard
    /// data.
    /// </summary>
    public enum LeaderboardStart
    {
        /// <summary>
        /// Top page of scores.
        /// </summary>
        TopScores = 1,

        /// <summary>
        /// Show the player's score at the center of the page.
        /// </summary>
        PlayerCentered = 2
    }
}
