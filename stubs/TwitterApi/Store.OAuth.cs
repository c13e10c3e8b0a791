/*
 * The stand-in's sign-in data: the request tokens handed out by oauth/request_token, each waiting
 * for the authorize step to name its user and verifier, then for oauth/access_token to exchange it.
 */
using System;
using System.Collections.Generic;

namespace TwitterApi
{
    /// <summary>
    /// Request tokens of the OAuth sign-in
    /// </summary>
    public partial class Store
    {
        private readonly Dictionary<string, RequestToken> requestTokens = new Dictionary<string, RequestToken>();
        private readonly Random pins = new Random();

        /// <summary>
        /// Hands out a fresh request token
        /// </summary>
        /// <param name="callback">Where the authorize step sends the user back, or "oob" for a PIN</param>
        public RequestToken IssueRequestToken(string callback)
        {
            lock (this)
            {
                var token = new RequestToken { Token = NewToken(), Secret = NewToken(), Callback = callback };
                requestTokens[token.Token] = token;
                return token;
            }
        }

        /// <summary>
        /// Lets a user authorize a request token: gives it a fresh verifier (a PIN when the
        /// consumer has no callback)
        /// </summary>
        /// <param name="token">The request token</param>
        /// <param name="user">The user who signs in</param>
        /// <returns>The request token, or null when it is unknown</returns>
        public RequestToken AuthorizeRequestToken(string token, User user)
        {
            lock (this)
            {
                RequestToken requestToken;

                if (token == null || !requestTokens.TryGetValue(token, out requestToken))
                {
                    return null;
                }

                requestToken.User = user;
                requestToken.Verifier = requestToken.IsOutOfBand ? pins.Next(1000000, 10000000).ToString() : NewToken();
                return requestToken;
            }
        }

        /// <summary>
        /// Takes an authorized request token with its verifier, once
        /// </summary>
        /// <returns>The user who authorized it, or null when the token or verifier does not match</returns>
        public User RedeemRequestToken(string token, string verifier)
        {
            lock (this)
            {
                RequestToken requestToken;

                if (token == null || !requestTokens.TryGetValue(token, out requestToken)
                    || requestToken.User == null || requestToken.Verifier != verifier)
                {
                    return null;
                }

                requestTokens.Remove(token);
                return requestToken.User;
            }
        }
    }

    /// <summary>
    /// A request token of the sign-in
    /// </summary>
    public class RequestToken
    {
        /// <summary>
        /// The token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Its secret
        /// </summary>
        public string Secret { get; set; }

        /// <summary>
        /// Where the authorize step sends the user back, or "oob"
        /// </summary>
        public string Callback { get; set; }

        /// <summary>
        /// The user who authorized it, or null
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Verifier given when it was authorized
        /// </summary>
        public string Verifier { get; set; }

        /// <summary>
        /// True when the user is to get a PIN rather than a redirect
        /// </summary>
        public bool IsOutOfBand
        {
            get { return string.IsNullOrEmpty(Callback) || Callback == "oob"; }
        }
    }
}
