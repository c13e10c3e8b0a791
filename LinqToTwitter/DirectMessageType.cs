namespace LinqToTwitter
{
    /// <summary>
    /// DirectMessageType values
    /// </summary>
    public enum DirectMessageType
    {
        /// <summary>
        /// SentBy
        /// </summary>
        SentBy,

        /// <summary>
        /// SentTo
        /// </summary>
        SentTo,

        /// <summary>
        /// Show
        /// </summary>
        Show
    }
}
