namespace LinqToTwitter
{
    /// <summary>
    /// SearchType values
    /// </summary>
    public enum SearchType
    {
        /// <summary>
        /// Search
        /// </summary>
        Search
    }
}
