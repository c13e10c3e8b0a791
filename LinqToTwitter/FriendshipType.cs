namespace LinqToTwitter
{
    /// <summary>
    /// FriendshipType values
    /// </summary>
    public enum FriendshipType
    {
        /// <summary>
        /// Exists
        /// </summary>
        Exists,

        /// <summary>
        /// Show
        /// </summary>
        Show,

        /// <summary>
        /// Incoming
        /// </summary>
        Incoming,

        /// <summary>
        /// Outgoing
        /// </summary>
        Outgoing,

        /// <summary>
        /// Lookup
        /// </summary>
        Lookup
    }
}
