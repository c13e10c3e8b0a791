namespace LinqToTwitter
{
    /// <summary>
    /// SavedSearchType values
    /// </summary>
    public enum SavedSearchType
    {
        /// <summary>
        /// Searches
        /// </summary>
        Searches,

        /// <summary>
        /// Show
        /// </summary>
        Show
    }
}
