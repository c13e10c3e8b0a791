namespace LinqToTwitter
{
    /// <summary>
    /// TrendType values
    /// </summary>
    public enum TrendType
    {
        /// <summary>
        /// Trend
        /// </summary>
        Trend,

        /// <summary>
        /// Current
        /// </summary>
        Current,

        /// <summary>
        /// Daily
        /// </summary>
        Daily,

        /// <summary>
        /// Weekly
        /// </summary>
        Weekly,

        /// <summary>
        /// Available
        /// </summary>
        Available,

        /// <summary>
        /// Location
        /// </summary>
        Location
    }
}
