using System;

namespace LinqToTwitter
{
    /// <summary>
    /// Signs in an application without a web address of its own: the user lets it in on Twitter's
    /// authorize page and types the PIN shown there into the application
    /// </summary>
    public class PinAuthorizer : OAuthAuthorizer
    {
        /// <summary>
        /// Asks the user for the PIN
        /// </summary>
        public Func<string> GetPin { get; set; }

        /// <summary>
        /// Takes the user to the authorize page (for example, opens a browser at the link)
        /// </summary>
        public Action<string> GoToTwitterAuthorization { get; set; }

        /// <summary>
        /// Signs the user in, unless Credentials already hold the user's tokens: gets a request
        /// token, sends the user to the authorize page, asks for the PIN and exchanges it for the
        /// access token
        /// </summary>
        public override void Authorize()
        {
            if (IsAuthorized)
            {
                return;
            }

            LoadOAuthTwitter();
            string link = OAuthTwitter.AuthorizationLinkGet(OAuthRequestTokenUrl, OAuthAuthorizeUrl, "oob", false);
            GoToTwitterAuthorization(link);

            string screenName;
            string userID;
            OAuthTwitter.AccessTokenGet(OAuthTwitter.OAuthToken, GetPin(), OAuthAccessTokenUrl, null, out screenName, out userID);
            StoreAccessToken(screenName, userID);
        }

        /// <summary>
        /// First step of the asynchronous sign-in: gets a request token in the background, hands
        /// the authorize link to GoToTwitterAuthorization, then calls back
        /// </summary>
        /// <param name="authorizationCompleteCallback">Called when the step is over</param>
        public void BeginAuthorize(Action<TwitterAsyncResponse<object>> authorizationCompleteCallback)
        {
            LoadOAuthTwitter();
            OAuthTwitter.GetRequestTokenAsync(
                new Uri(OAuthRequestTokenUrl), new Uri(OAuthAuthorizeUrl), "oob", false,
                GoToTwitterAuthorization, authorizationCompleteCallback);
        }

        /// <summary>
        /// Second step of the asynchronous sign-in: exchanges the PIN for the access token in the
        /// background, keeps it, then calls back with the user
        /// </summary>
        /// <param name="pin">PIN the user typed</param>
        /// <param name="authorizationCompleteCallback">Called with the user when the step is over</param>
        public void CompleteAuthorize(string pin, Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback)
        {
            OAuthTwitter.GetAccessTokenAsync(pin, new Uri(OAuthAccessTokenUrl), null, StoreAccessTokenThen(authorizationCompleteCallback));
        }
    }
}
