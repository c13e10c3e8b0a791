using System;

namespace LinqToTwitter
{
    /// <summary>
    /// Signs in with the user's name and password (xAuth), which Credentials (XAuthCredentials)
    /// hold
    /// </summary>
    public class XAuthAuthorizer : OAuthAuthorizer
    {
        /// <summary>
        /// Exchanges the user name and password for the access token, unless Credentials already
        /// hold the user's tokens
        /// </summary>
        public override void Authorize()
        {
            if (IsAuthorized)
            {
                return;
            }

            LoadOAuthTwitter();

            string screenName;
            string userID;
            OAuthTwitter.PostAccessToken(OAuthAccessTokenUrl, GetPostData(), out screenName, out userID);
            StoreAccessToken(screenName, userID);
        }

        /// <summary>
        /// Exchanges the user name and password for the access token in the background, keeps it,
        /// then calls back with the user
        /// </summary>
        /// <param name="authorizationCompleteCallback">Called with the user when it is over</param>
        public void BeginAuthorize(Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback)
        {
            LoadOAuthTwitter();
            OAuthTwitter.PostAccessTokenAsync(new Uri(OAuthAccessTokenUrl), GetPostData(), StoreAccessTokenThen(authorizationCompleteCallback));
        }

        private string GetPostData()
        {
            var credentials = (XAuthCredentials)Credentials;

            return "x_auth_username=" + OAuthTwitter.TwitterParameterUrlEncode(credentials.UserName) +
                "&x_auth_password=" + OAuthTwitter.TwitterParameterUrlEncode(credentials.Password) +
                "&x_auth_mode=client_auth";
        }
    }
}
