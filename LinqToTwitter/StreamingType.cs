namespace LinqToTwitter
{
    /// <summary>
    /// StreamingType values
    /// </summary>
    public enum StreamingType
    {
        /// <summary>
        /// Filter
        /// </summary>
        Filter,

        /// <summary>
        /// Firehose
        /// </summary>
        Firehose,

        /// <summary>
        /// Links
        /// </summary>
        Links,

        /// <summary>
        /// Retweet
        /// </summary>
        Retweet,

        /// <summary>
        /// Sample
        /// </summary>
        Sample
    }
}
