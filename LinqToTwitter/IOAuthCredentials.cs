namespace LinqToTwitter
{
    /// <summary>
    /// Holds the consumer's and the user's OAuth keys
    /// </summary>
    public interface IOAuthCredentials
    {
        /// <summary>
        /// Consumer key
        /// </summary>
        string ConsumerKey { get; set; }

        /// <summary>
        /// Consumer secret
        /// </summary>
        string ConsumerSecret { get; set; }

        /// <summary>
        /// User's OAuth token
        /// </summary>
        string OAuthToken { get; set; }

        /// <summary>
        /// User's access token (the token secret)
        /// </summary>
        string AccessToken { get; set; }

        /// <summary>
        /// Loads all values from one string
        /// </summary>
        void Load(string credentialsString);
    }
}
