/*
 * The stand-in's OAuth 1.0a sign-in endpoints. Any signature is accepted, but each request must
 * name a consumer key. oauth/authorize (and oauth/authenticate) stand for the user's browser on
 * Twitter's page: whoever opens the link signs in as its screen_name parameter (DefaultUser when
 * it has none) and gets the PIN as plain text, or a redirect to the callback with oauth_token and
 * oauth_verifier. oauth/access_token exchanges an authorized request token and its verifier, or a
 * user name and password (xAuth), for a fresh access token.
 */
using System;
using System.Net;

namespace TwitterApi
{
    /// <summary>
    /// OAuth sign-in endpoints
    /// </summary>
    public partial class TwitterApiServer
    {
        /// <summary>
        /// Screen name of the user who signs in when the authorize link names none
        /// </summary>
        public const string DefaultUser = "reader";

        [Route("*", "oauth/request_token")]
        private ApiResponse GetRequestToken(ApiRequest request)
        {
            string callback;
            request.OAuth.TryGetValue("oauth_callback", out callback);
            RequireConsumer(request);
            RequestToken token = Store.IssueRequestToken(callback);

            return FormAnswer(
                "oauth_token=" + Uri.EscapeDataString(token.Token) +
                "&oauth_token_secret=" + Uri.EscapeDataString(token.Secret) +
                "&oauth_callback_confirmed=true");
        }

        [Route("GET", "oauth/authorize")]
        [Route("GET", "oauth/authenticate")]
        private ApiResponse Authorize(ApiRequest request)
        {
            string token;
            request.OAuth.TryGetValue("oauth_token", out token);
            RequestToken requestToken = Store.AuthorizeRequestToken(token, Store.UserNamed(request["screen_name"] ?? DefaultUser));

            if (requestToken == null)
            {
                throw new ApiException(HttpStatusCode.Unauthorized, "Invalid request token.");
            }

            if (requestToken.IsOutOfBand)
            {
                return ApiResponse.Text(requestToken.Verifier, "text/plain; charset=utf-8");
            }

            var response = new ApiResponse { Status = HttpStatusCode.Redirect };
            response.Headers["Location"] = requestToken.Callback + (requestToken.Callback.Contains("?") ? "&" : "?") +
                "oauth_token=" + Uri.EscapeDataString(requestToken.Token) +
                "&oauth_verifier=" + Uri.EscapeDataString(requestToken.Verifier);
            return response;
        }

        [Route("*", "oauth/access_token")]
        private ApiResponse AccessToken(ApiRequest request)
        {
            RequireConsumer(request);
            User user;

            if (request["x_auth_username"] != null)
            {
                if (string.IsNullOrEmpty(request["x_auth_password"]))
                {
                    throw new ApiException(HttpStatusCode.Unauthorized, "Invalid user name or password");
                }

                user = Store.UserNamed(request["x_auth_username"]);
            }
            else
            {
                string token;
                string verifier;
                request.OAuth.TryGetValue("oauth_token", out token);
                request.OAuth.TryGetValue("oauth_verifier", out verifier);
                user = Store.RedeemRequestToken(token, verifier);

                if (user == null)
                {
                    throw new ApiException(HttpStatusCode.Unauthorized, "Invalid / expired Token");
                }
            }

            return FormAnswer(
                "oauth_token=" + Uri.EscapeDataString(Store.IssueAccessToken(user)) +
                "&oauth_token_secret=" + Uri.EscapeDataString(Store.NewToken()) +
                "&user_id=" + user.Id +
                "&screen_name=" + Uri.EscapeDataString(user.ScreenName));
        }

        private static void RequireConsumer(ApiRequest request)
        {
            string consumerKey;

            if (!request.OAuth.TryGetValue("oauth_consumer_key", out consumerKey) || consumerKey.Length == 0)
            {
                throw new ApiException(HttpStatusCode.Unauthorized, "Failed to validate oauth signature and token");
            }
        }

        private static ApiResponse FormAnswer(string text)
        {
            return ApiResponse.Text(text, "text/html; charset=utf-8");
        }
    }
}
