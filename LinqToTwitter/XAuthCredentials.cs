namespace LinqToTwitter
{
    /// <summary>
    /// OAuth keys plus the user name and password that xAuth exchanges for the user's tokens
    /// </summary>
    public class XAuthCredentials : InMemoryCredentials
    {
        /// <summary>
        /// User's screen name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// User's password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Loads the values from a string as ToString writes it:
        /// ConsumerKey,ConsumerSecret,OAuthToken,AccessToken,UserName,Password
        /// </summary>
        /// <param name="credentialsString">The values, separated by commas</param>
        public override void Load(string credentialsString)
        {
            base.Load(credentialsString);

            string[] values = credentialsString.Split(',');
            UserName = ValueAt(values, 4);
            Password = ValueAt(values, 5);
        }

        /// <summary>
        /// The values in one string: ConsumerKey,ConsumerSecret,OAuthToken,AccessToken,UserName,Password
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + "," + UserName + "," + Password;
        }
    }
}
