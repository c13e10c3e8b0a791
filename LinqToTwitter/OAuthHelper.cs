using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// Sends the authorizers' requests
    /// </summary>
    public class OAuthHelper : IOAuthHelper
    {
        /// <summary>
        /// Sends the request and returns its response
        /// </summary>
        /// <param name="req">The request</param>
        /// <returns>The response</returns>
        public HttpWebResponse GetResponse(HttpWebRequest req)
        {
            return (HttpWebResponse)req.GetResponse();
        }
    }
}
