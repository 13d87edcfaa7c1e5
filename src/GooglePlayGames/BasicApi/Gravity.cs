namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Gravity specifies where the pop-ups will be placed.
    /// </summary>
    public enum Gravity
    {
        /// <summary>
        /// Values match Android Gravity constants; OR-ing TOP and CENTER_HORIZONTAL gives 49.
        /// </summary>
        TOP = 48,
        BOTTOM = 80,
        LEFT = 3,
        RIGHT = 5,
        CENTER_HORIZONTAL = 1,
    }
}
