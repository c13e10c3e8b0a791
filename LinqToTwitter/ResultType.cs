namespace LinqToTwitter
{
    /// <summary>
    /// ResultType values
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// Mixed
        /// </summary>
        Mixed,

        /// <summary>
        /// Recent
        /// </summary>
        Recent,

        /// <summary>
        /// Popular
        /// </summary>
        Popular
    }
}
