namespace LinqToTwitter
{
    /// <summary>
    /// Holds the consumer's and the user's OAuth keys in memory
    /// </summary>
    public class InMemoryCredentials : IOAuthCredentials
    {
        /// <summary>
        /// Consumer key
        /// </summary>
        public virtual string ConsumerKey { get; set; }

        /// <summary>
        /// Consumer secret
        /// </summary>
        public virtual string ConsumerSecret { get; set; }

        /// <summary>
        /// User's OAuth token
        /// </summary>
        public virtual string OAuthToken { get; set; }

        /// <summary>
        /// User's access token (the token secret)
        /// </summary>
        public virtual string AccessToken { get; set; }

        /// <summary>
        /// Loads the values from a string as ToString writes it:
        /// ConsumerKey,ConsumerSecret,OAuthToken,AccessToken
        /// </summary>
        /// <param name="credentialsString">The values, separated by commas</param>
        public virtual void Load(string credentialsString)
        {
            string[] values = credentialsString.Split(',');

            ConsumerKey = ValueAt(values, 0);
            ConsumerSecret = ValueAt(values, 1);
            OAuthToken = ValueAt(values, 2);
            AccessToken = ValueAt(values, 3);
        }

        /// <summary>
        /// The values in one string: ConsumerKey,ConsumerSecret,OAuthToken,AccessToken
        /// </summary>
        public override string ToString()
        {
            return string.Join(",", ConsumerKey, ConsumerSecret, OAuthToken, AccessToken);
        }

        /// <summary>
        /// The value at a position of a loaded string, or null when the string is shorter
        /// </summary>
        protected static string ValueAt(string[] values, int index)
        {
            return index < values.Length ? values[index] : null;
        }
    }
}
