namespace LinqToTwitter
{
    /// <summary>
    /// BlockingType values
    /// </summary>
    public enum BlockingType
    {
        /// <summary>
        /// Exists
        /// </summary>
        Exists,

        /// <summary>
        /// Blocking
        /// </summary>
        Blocking,

        /// <summary>
        /// IDS
        /// </summary>
        IDS
    }
}
