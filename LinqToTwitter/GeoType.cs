namespace LinqToTwitter
{
    /// <summary>
    /// GeoType values
    /// </summary>
    public enum GeoType
    {
        /// <summary>
        /// Reverse
        /// </summary>
        Reverse,

        /// <summary>
        /// ID
        /// </summary>
        ID,

        /// <summary>
        /// Nearby
        /// </summary>
        Nearby,

        /// <summary>
        /// Search
        /// </summary>
        Search
    }
}
