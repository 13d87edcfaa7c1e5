namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Time span to filter scores by when
    /// the leaderboard gets loaded.
    /// 
    /// </summary>
    public enum LeaderboardTimeSpan
    {
        /// <summary>
        /// Scores from today.
        /// </summary>
        Daily = 1,

        /// <summary>
        /// Scores from this week.
        /// </summary>
        Weekly = 2,

        /// <summary>
        /// All time scores.
        /// </summary>
        AllTime = 3
    }
}
