namespace LinqToTwitter
{
    /// <summary>
    /// The signed-in user's account: what an account query asks (Type) and what it answers
    /// </summary>
    public class Account
    {
        /// <summary>
        /// Kind of account query
        /// </summary>
        public AccountType Type { get; set; }

        /// <summary>
        /// The signed-in user (VerifyCredentials)
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// The user's hourly request limit and what is left of it (RateLimitStatus)
        /// </summary>
        public RateLimitStatus RateLimitStatus { get; set; }

        /// <summary>
        /// The service's answer to ending the session
        /// </summary>
        public TwitterHashResponse EndSessionStatus { get; set; }

        /// <summary>
        /// The user's counts of updates, friends, favorites and followers (Totals)
        /// </summary>
        public Totals Totals { get; set; }

        /// <summary>
        /// The user's account settings (Settings)
        /// </summary>
        public Settings Settings { get; set; }
    }
}
