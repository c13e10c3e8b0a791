namespace LinqToTwitter
{
    /// <summary>
    /// "Sign in with Twitter": the web sign-in through Twitter's authenticate page, which lets a
    /// user who has let the application in before come straight back
    /// </summary>
    public class SignInAuthorizer : WebAuthorizer
    {
        /// <summary>
        /// An authorizer whose OAuthAuthorizeUrl is Twitter's authenticate page
        /// </summary>
        public SignInAuthorizer()
        {
            OAuthAuthorizeUrl = "https://api.twitter.com/oauth/authenticate";
        }
    }
}
