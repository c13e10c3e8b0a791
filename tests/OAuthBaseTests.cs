/*
 * Checks OAuthBase's signing steps through its accessor. One test builds a full HMAC-SHA1
 * signature from fixed inputs, one builds a signature base and normalized parameter string, and
 * one builds a PLAINTEXT signature. Fixed timestamps and nonces keep each result the same on every
 * run.
 */
using System;
using System.Collections.Generic;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitterTests
{
    public class OAuthBaseTests
    {
        private readonly OAuthBase_Accessor oauth = OAuthBase_Accessor.AttachShadow(new OAuthBase());

        [Fact]
        public void HmacSha1SignsTwittersDocumentedExample()
        {
            string url;
            string parameters;
            // Timestamp and nonce are passed in rather than generated, which makes the signature
            // reproducible. url receives the address without its query, and parameters receives
            // the query and oauth_ values, sorted and encoded.
            string signature = oauth.GenerateSignature(
                new Uri("https://api.twitter.com/1/statuses/update.json?include_entities=true&status=Hello%20Ladies%20%2B%20Gentlemen%2C%20a%20signed%20OAuth%20request%21"),
                "xvz1evFS4wEEPTGEFPHBog", "kAcSOqF21Fu85e7zjz7ZN2U4ZRhfV3WpwPAoE3Z7kBw",
                "379629081-TrCcUDmFiGpMDrEGElAFRpVFFO2IwXVlP3tqZFKd", "LswwdoUaIvS8ltyTt5jkRh4J50vUPVVHtR2YPi5kE",
                null, null, "POST", "1318622958", "kYjzVBB8Y0ZFabxSWbWovY3uYSQ2pTgmZeNu2VS4cg", OAuthSignatureTypes.HMACSHA1, out url, out parameters);

            Assert.Equal("https://api.twitter.com/1/statuses/update.json", url);
            Assert.Equal(
                "include_entities=true&oauth_consumer_key=xvz1evFS4wEEPTGEFPHBog&oauth_nonce=kYjzVBB8Y0ZFabxSWbWovY3uYSQ2pTgmZeNu2VS4cg" +
                "&oauth_signature_method=HMAC-SHA1&oauth_timestamp=1318622958&oauth_token=379629081-TrCcUDmFiGpMDrEGElAFRpVFFO2IwXVlP3tqZFKd" +
                "&oauth_version=1.0&status=Hello%20Ladies%20%2B%20Gentlemen%2C%20a%20signed%20OAuth%20request%21",
                parameters);
            Assert.Equal("tnnArxj06cWHq44gCs1OSKk/jLY=", signature);
        }

        [Fact]
        public void SignatureBaseSortsAndEncodesParameters()
        {
            string url;
            string parameters;
            // The input covers each rule: a mixed-case scheme and host, a non-default port, a
            // space in the path, repeated names, characters to escape, a "+" and an oauth_token in
            // the query that the token argument replaces.
            string signatureBase = oauth.GenerateSignatureBase(
                new Uri("HTTP://Example.COM:8080/a b/path?b=x!y&a=2&a=1&c=~%C3%A9+*&oauth_token=dropped"),
                "key", "tok", "sec", "ver", "http://cb/?x=1", "get", "100", "n", "HMAC-SHA1", out url, out parameters);

            // Scheme and host are lowercased, the non-default port 8080 is kept, and the path's
            // space becomes %20.
            Assert.Equal("http://example.com:8080/a%20b/path", url);
            // Parameters are sorted by name, then by value (a=1 before a=2). "!" and "*" are
            // escaped, "~" is left alone, "+" becomes %20, é becomes its UTF-8 %C3%A9, and the
            // callback URL is fully encoded.
            Assert.Equal(
                "a=1&a=2&b=x%21y&c=~%C3%A9%20%2A&oauth_callback=http%3A%2F%2Fcb%2F%3Fx%3D1&oauth_consumer_key=key&oauth_nonce=n" +
                "&oauth_signature_method=HMAC-SHA1&oauth_timestamp=100&oauth_token=tok&oauth_verifier=ver&oauth_version=1.0",
                parameters);
            // The base is the upper-cased method, then the encoded URL, then the encoded parameter
            // string, joined by "&". The path's %20 is therefore encoded again as %2520.
            Assert.StartsWith("GET&http%3A%2F%2Fexample.com%3A8080%2Fa%2520b%2Fpath&a%3D1%26a%3D2%26b%3Dx%2521y%26", signatureBase);

            // the same rules one step at a time: decode and drop oauth_ parameters, sort, join
            List<OAuthBase_Accessor.QueryParameter> query = oauth.GetQueryParameters("?b=x!y&a=2&a=1&oauth_token=dropped");
            // The comparer orders by name and then by value, which puts a=1 ahead of a=2.
            query.Sort(OAuthBase_Accessor.QueryParameterComparer.AttachShadow(new OAuthBase.QueryParameterComparer()));
            Assert.Equal("a=1&a=2&b=x%21y", oauth.NormalizeRequestParameters(query));
        }

        [Fact]
        public void PlainTextSignatureIsTheEncodedSecrets()
        {
            // A PLAINTEXT signature is the consumer secret and the token secret, each encoded and
            // joined by "&". Here "c&s" gives c%26s and "t s" gives t%20s.
            Assert.Equal("c%26s&t%20s", oauth.GenerateSignature(new Uri("http://x/"), "key", "c&s", null, "t s", null, null, "GET", "1", "n", OAuthSignatureTypes.PLAINTEXT));
        }
    }
}
