using System;

namespace LinqToTwitter
{
    /// <summary>
    /// Signs in the user of a web application: sends the browser to Twitter's authorize page,
    /// which sends it back to the callback with the token and verifier
    /// </summary>
    public class WebAuthorizer : OAuthAuthorizer
    {
        /// <summary>
        /// Address the authorize page sends the user back to
        /// </summary>
        public Uri Callback { get; set; }

        /// <summary>
        /// Sends the user's browser to a URL
        /// </summary>
        public Action<string> PerformRedirect { get; set; }

        /// <summary>
        /// Signs the user in: completes the sign-in when Callback carries the verifier, and
        /// otherwise begins it, unless Credentials already hold the user's tokens
        /// </summary>
        public override void Authorize()
        {
            if (IsAuthorized)
            {
                return;
            }

            if (!CompleteAuthorization(Callback))
            {
                BeginAuthorization(Callback);
            }
        }

        /// <summary>
        /// Gets a request token and sends the user to the authorize page
        /// </summary>
        /// <param name="callback">Where the authorize page sends the user back</param>
        public void BeginAuthorization(Uri callback)
        {
            BeginAuthorization(callback, false);
        }

        /// <summary>
        /// Gets a request token and sends the user to the authorize page
        /// </summary>
        /// <param name="callback">Where the authorize page sends the user back (OAuth parameters
        /// left in it are dropped)</param>
        /// <param name="forceLogin">Makes the user sign in to Twitter again</param>
        public void BeginAuthorization(Uri callback, bool forceLogin)
        {
            LoadOAuthTwitter();
            string callbackUrl = OAuthTwitter.FilterRequestParameters(callback);
            string link = OAuthTwitter.AuthorizationLinkGet(OAuthRequestTokenUrl, OAuthAuthorizeUrl, callbackUrl, forceLogin);
            PerformRedirect(link);
        }

        /// <summary>
        /// Exchanges the token and verifier the authorize page sent back for the access token
        /// </summary>
        /// <param name="callback">Address the user came back to, with oauth_token and oauth_verifier</param>
        /// <returns>True when the callback carried them and the access token was received</returns>
        public bool CompleteAuthorization(Uri callback)
        {
            if (callback == null)
            {
                return false;
            }

            string token = OAuthTwitter.GetUrlParamValue(callback.Query, "oauth_token");
            string verifier = OAuthTwitter.GetUrlParamValue(callback.Query, "oauth_verifier");

            if (string.IsNullOrEmpty(token) || string.IsNullOrEmpty(verifier))
            {
                return false;
            }

            string tokenSecret = token == OAuthTwitter.OAuthToken ? OAuthTwitter.OAuthTokenSecret : null;
            LoadOAuthTwitter();
            OAuthTwitter.OAuthTokenSecret = tokenSecret;

            string screenName;
            string userID;
            OAuthTwitter.AccessTokenGet(token, verifier, OAuthAccessTokenUrl, null, out screenName, out userID);
            StoreAccessToken(screenName, userID);
            return true;
        }
    }
}
