using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace LinqToTwitter
{
    /// <summary>
    /// OAuth 1.0a signing
    /// </summary>
    public class OAuthBase
    {
        /// <summary>
        /// OAuth version sent with each request
        /// </summary>
        protected const string OAuthVersion = "1.0";

        /// <summary>
        /// Prefix of every OAuth parameter
        /// </summary>
        protected const string OAuthParameterPrefix = "oauth_";

        /// <summary>
        /// Access type asked for with a request token (read or write)
        /// </summary>
        protected const string OAuthAccessTypeKey = "x_auth_access_type";

        /// <summary>
        /// Consumer key parameter
        /// </summary>
        protected const string OAuthConsumerKeyKey = "oauth_consumer_key";

        /// <summary>
        /// Callback parameter
        /// </summary>
        protected const string OAuthCallbackKey = "oauth_callback";

        /// <summary>
        /// Version parameter
        /// </summary>
        protected const string OAuthVersionKey = "oauth_version";

        /// <summary>
        /// Signature method parameter
        /// </summary>
        protected const string OAuthSignatureMethodKey = "oauth_signature_method";

        /// <summary>
        /// Signature parameter
        /// </summary>
        protected const string OAuthSignatureKey = "oauth_signature";

        /// <summary>
        /// Timestamp parameter
        /// </summary>
        protected const string OAuthTimestampKey = "oauth_timestamp";

        /// <summary>
        /// Nonce parameter
        /// </summary>
        protected const string OAuthNonceKey = "oauth_nonce";

        /// <summary>
        /// Token parameter
        /// </summary>
        protected const string OAuthTokenKey = "oauth_token";

        /// <summary>
        /// Verifier (PIN) parameter
        /// </summary>
        protected const string OAuthVerifierKey = "oauth_verifier";

        /// <summary>
        /// Token secret parameter
        /// </summary>
        protected const string OAuthTokenSecretKey = "oauth_token_secret";

        /// <summary>
        /// Name of the HMAC-SHA1 signature method
        /// </summary>
        protected const string HMACSHA1SignatureType = "HMAC-SHA1";

        /// <summary>
        /// Name of the PLAINTEXT signature method
        /// </summary>
        protected const string PlainTextSignatureType = "PLAINTEXT";

        /// <summary>
        /// Name of the RSA-SHA1 signature method
        /// </summary>
        protected const string RSASHA1SignatureType = "RSA-SHA1";

        /// <summary>
        /// Makes the nonces
        /// </summary>
        protected Random random = new Random();

        /// <summary>
        /// Characters that UrlEncode leaves as they are (RFC 3986)
        /// </summary>
        protected string unreservedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-_.~";

        /// <summary>
        /// One request parameter
        /// </summary>
        public class QueryParameter
        {
            private string name;
            private string value;

            /// <summary>
            /// A parameter of the given name and value
            /// </summary>
            public QueryParameter(string name, string value)
            {
                this.name = name;
                this.value = value;
            }

            /// <summary>
            /// Name of the parameter
            /// </summary>
            public string Name
            {
                get { return name; }
            }

            /// <summary>
            /// Value of the parameter
            /// </summary>
            public string Value
            {
                get { return value; }
            }
        }

        /// <summary>
        /// Orders parameters by name, then value
        /// </summary>
        public class QueryParameterComparer : IComparer<QueryParameter>
        {
            /// <summary>
            /// Compares two parameters by name, then by value, ordinally
            /// </summary>
            public int Compare(QueryParameter x, QueryParameter y)
            {
                int byName = string.CompareOrdinal(x.Name, y.Name);
                return byName != 0 ? byName : string.CompareOrdinal(x.Value, y.Value);
            }
        }

        /// <summary>
        /// Hashes the data and returns the hash in base 64
        /// </summary>
        /// <param name="hashAlgorithm">Algorithm (keyed for HMAC)</param>
        /// <param name="data">Text to hash</param>
        /// <returns>Base 64 hash</returns>
        protected string ComputeHash(HashAlgorithm hashAlgorithm, string data)
        {
            if (hashAlgorithm == null)
            {
                throw new ArgumentNullException("hashAlgorithm");
            }

            if (string.IsNullOrEmpty(data))
            {
                throw new ArgumentNullException("data");
            }

            byte[] hash = hashAlgorithm.ComputeHash(Encoding.UTF8.GetBytes(data));
            return Convert.ToBase64String(hash);
        }

        /// <summary>
        /// Reads the parameters of a query string, OAuth's left out, percent-encoded as the
        /// signature base wants them
        /// </summary>
        /// <param name="parameters">Query string, with or without its '?'</param>
        /// <returns>The parameters, in the order of the query</returns>
        protected List<QueryParameter> GetQueryParameters(string parameters)
        {
            var result = new List<QueryParameter>();

            if (string.IsNullOrEmpty(parameters))
            {
                return result;
            }

            foreach (string pair in parameters.TrimStart('?').Split('&'))
            {
                if (pair.Length == 0 || pair.StartsWith(OAuthParameterPrefix, StringComparison.Ordinal))
                {
                    continue;
                }

                int equals = pair.IndexOf('=');
                string name = equals < 0 ? pair : pair.Substring(0, equals);
                string value = equals < 0 ? string.Empty : pair.Substring(equals + 1);
                result.Add(new QueryParameter(UrlEncode(HttpUtility.UrlDecode(name)), UrlEncode(HttpUtility.UrlDecode(value))));
            }

            return result;
        }

        /// <summary>
        /// Percent-encodes the UTF-8 bytes of every character outside unreservedChars, with
        /// upper-case hex digits, as OAuth requires
        /// </summary>
        /// <param name="value">Text to encode</param>
        /// <returns>Encoded text</returns>
        public string UrlEncode(string value)
        {
            var result = new StringBuilder();

            foreach (byte b in Encoding.UTF8.GetBytes(value ?? string.Empty))
            {
                if (b < 128 && unreservedChars.IndexOf((char)b) >= 0)
                {
                    result.Append((char)b);
                }
                else
                {
                    result.Append('%').Append(b.ToString("X2"));
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Joins the parameters, already encoded and sorted, into name=value pairs separated by '&amp;'
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The normalized parameter string</returns>
        protected string NormalizeRequestParameters(IList<QueryParameter> parameters)
        {
            return string.Join("&", parameters.Select(p => p.Name + "=" + p.Value));
        }

        /// <summary>
        /// Builds the signature base string of a request
        /// </summary>
        public string GenerateSignatureBase(Uri url, string consumerKey, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timestamp, string nonce, string signatureType)
        {
            string normalizedUrl;
            string normalizedRequestParameters;
            return GenerateSignatureBase(url, consumerKey, token, tokenSecret, verifier, callback, httpMethod, timestamp, nonce, signatureType, out normalizedUrl, out normalizedRequestParameters);
        }

        /// <summary>
        /// Builds the signature base string of a request: the method, the URL without its query
        /// and the sorted, encoded parameters of the query and of OAuth, each encoded and joined
        /// by '&amp;'
        /// </summary>
        /// <param name="url">Full URL, with the query parameters to sign</param>
        /// <param name="consumerKey">Consumer key</param>
        /// <param name="token">Token, or empty</param>
        /// <param name="tokenSecret">Token secret (not part of the base)</param>
        /// <param name="verifier">Verifier, or empty</param>
        /// <param name="callback">Callback, or empty</param>
        /// <param name="httpMethod">GET or POST</param>
        /// <param name="timeStamp">Timestamp</param>
        /// <param name="nonce">Nonce</param>
        /// <param name="signatureType">Name of the signature method</param>
        /// <param name="normalizedUrl">The URL without query, port only when not the default</param>
        /// <param name="normalizedRequestParameters">The sorted, encoded parameters</param>
        /// <returns>Signature base string</returns>
        public string GenerateSignatureBase(Uri url, string consumerKey, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timeStamp, string nonce, string signatureType, out string normalizedUrl, out string normalizedRequestParameters)
        {
            if (string.IsNullOrEmpty(consumerKey))
            {
                throw new ArgumentNullException("consumerKey");
            }

            if (string.IsNullOrEmpty(httpMethod))
            {
                throw new ArgumentNullException("httpMethod");
            }

            if (string.IsNullOrEmpty(signatureType))
            {
                throw new ArgumentNullException("signatureType");
            }

            List<QueryParameter> parameters = GetQueryParameters(url.Query);
            parameters.Add(new QueryParameter(OAuthVersionKey, OAuthVersion));
            parameters.Add(new QueryParameter(OAuthNonceKey, UrlEncode(nonce)));
            parameters.Add(new QueryParameter(OAuthTimestampKey, UrlEncode(timeStamp)));
            parameters.Add(new QueryParameter(OAuthSignatureMethodKey, UrlEncode(signatureType)));
            parameters.Add(new QueryParameter(OAuthConsumerKeyKey, UrlEncode(consumerKey)));

            if (!string.IsNullOrEmpty(token))
            {
                parameters.Add(new QueryParameter(OAuthTokenKey, UrlEncode(token)));
            }

            if (!string.IsNullOrEmpty(verifier))
            {
                parameters.Add(new QueryParameter(OAuthVerifierKey, UrlEncode(verifier)));
            }

            if (!string.IsNullOrEmpty(callback))
            {
                parameters.Add(new QueryParameter(OAuthCallbackKey, UrlEncode(callback)));
            }

            parameters.Sort(new QueryParameterComparer());

            normalizedUrl = url.Scheme.ToLowerInvariant() + "://" + url.Host.ToLowerInvariant();

            if (!url.IsDefaultPort)
            {
                normalizedUrl += ":" + url.Port;
            }

            normalizedUrl += url.AbsolutePath;
            normalizedRequestParameters = NormalizeRequestParameters(parameters);

            return httpMethod.ToUpperInvariant() + "&" + UrlEncode(normalizedUrl) + "&" + UrlEncode(normalizedRequestParameters);
        }

        /// <summary>
        /// Signs a signature base with a keyed hash
        /// </summary>
        /// <param name="signatureBase">Signature base string</param>
        /// <param name="hash">Keyed hash algorithm</param>
        /// <returns>Base 64 signature</returns>
        public string GenerateSignatureUsingHash(string signatureBase, HashAlgorithm hash)
        {
            return ComputeHash(hash, signatureBase);
        }

        /// <summary>
        /// Signs a request with HMAC-SHA1
        /// </summary>
        public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timestamp, string nonce)
        {
            return GenerateSignature(url, consumerKey, consumerSecret, token, tokenSecret, verifier, callback, httpMethod, timestamp, nonce, OAuthSignatureTypes.HMACSHA1);
        }

        /// <summary>
        /// Signs a request with the given method
        /// </summary>
        public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timestamp, string nonce, OAuthSignatureTypes signatureType)
        {
            string normalizedUrl;
            string normalizedRequestParameters;
            return GenerateSignature(url, consumerKey, consumerSecret, token, tokenSecret, verifier, callback, httpMethod, timestamp, nonce, signatureType, out normalizedUrl, out normalizedRequestParameters);
        }

        /// <summary>
        /// Signs a request with HMAC-SHA1 and hands back its normalized URL and parameters
        /// </summary>
        public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timeStamp, string nonce, out string normalizedUrl, out string normalizedRequestParameters)
        {
            return GenerateSignature(url, consumerKey, consumerSecret, token, tokenSecret, verifier, callback, httpMethod, timeStamp, nonce, OAuthSignatureTypes.HMACSHA1, out normalizedUrl, out normalizedRequestParameters);
        }

        /// <summary>
        /// Signs a request and hands back its normalized URL and parameters. HMAC-SHA1 signs the
        /// signature base with the key "consumer secret&amp;token secret" (each encoded); PLAINTEXT's
        /// signature is that key itself, and leaves the normalized values null.
        /// </summary>
        /// <returns>The signature, not yet encoded for the request</returns>
        public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timeStamp, string nonce, OAuthSignatureTypes signatureType, out string normalizedUrl, out string normalizedRequestParameters)
        {
            normalizedUrl = null;
            normalizedRequestParameters = null;
            string key = UrlEncode(consumerSecret) + "&" + UrlEncode(tokenSecret);

            switch (signatureType)
            {
                case OAuthSignatureTypes.PLAINTEXT:
                    return key;

                case OAuthSignatureTypes.HMACSHA1:
                    string signatureBase = GenerateSignatureBase(url, consumerKey, token, tokenSecret, verifier, callback, httpMethod, timeStamp, nonce, HMACSHA1SignatureType, out normalizedUrl, out normalizedRequestParameters);

                    using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
                    {
                        return GenerateSignatureUsingHash(signatureBase, hmac);
                    }

                default:
                    throw new ArgumentException("Unknown signature type", "signatureType");
            }
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC
        /// </summary>
        public virtual string GenerateTimeStamp()
        {
            TimeSpan sinceEpoch = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return Convert.ToInt64(sinceEpoch.TotalSeconds).ToString();
        }

        /// <summary>
        /// A random nonce
        /// </summary>
        public virtual string GenerateNonce()
        {
            return random.Next(123400, 9999999).ToString();
        }
    }
}
