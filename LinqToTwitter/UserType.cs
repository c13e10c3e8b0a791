namespace LinqToTwitter
{
    /// <summary>
    /// UserType values
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// Friends
        /// </summary>
        Friends,

        /// <summary>
        /// Followers
        /// </summary>
        Followers,

        /// <summary>
        /// Show
        /// </summary>
        Show,

        /// <summary>
        /// Categories
        /// </summary>
        Categories,

        /// <summary>
        /// Category
        /// </summary>
        Category,

        /// <summary>
        /// CategoryStatus
        /// </summary>
        CategoryStatus,

        /// <summary>
        /// Lookup
        /// </summary>
        Lookup,

        /// <summary>
        /// Search
        /// </summary>
        Search
    }
}
