namespace LinqToTwitter
{
    /// <summary>
    /// AccountType values
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// VerifyCredentials
        /// </summary>
        VerifyCredentials,

        /// <summary>
        /// RateLimitStatus
        /// </summary>
        RateLimitStatus,

        /// <summary>
        /// Totals
        /// </summary>
        Totals,

        /// <summary>
        /// Settings
        /// </summary>
        Settings
    }
}
