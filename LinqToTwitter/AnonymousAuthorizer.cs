using System.Collections.Generic;
using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// Makes requests without a signature, for what Twitter answers to anyone (search, public
    /// timelines)
    /// </summary>
    public class AnonymousAuthorizer : OAuthAuthorizer
    {
        /// <summary>
        /// An unsigned GET request, ready to send
        /// </summary>
        /// <param name="url">URL with its query</param>
        /// <returns>The request</returns>
        public override WebRequest Get(string url)
        {
            WebRequest request = WebRequest.Create(url);
            InitializeRequest(request);
            return request;
        }

        /// <summary>
        /// An unsigned POST request whose body the caller writes
        /// </summary>
        /// <param name="url">URL with its query</param>
        /// <returns>The request</returns>
        public override HttpWebRequest Post(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            InitializeRequest(request);
            return request;
        }

        /// <summary>
        /// Posts the arguments as a form, unsigned, and returns the response
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="args">Form arguments; those without a value are left out</param>
        /// <returns>The response</returns>
        public override HttpWebResponse Post(string url, Dictionary<string, string> args)
        {
            HttpWebRequest request = Post(url);
            return Send(request, EncodeForm(args));
        }
    }
}
