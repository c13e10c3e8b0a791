using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// Sends the sign-in requests
    /// </summary>
    public interface IOAuthHelper
    {
        /// <summary>
        /// Gets the response to a request
        /// </summary>
        HttpWebResponse GetResponse(HttpWebRequest req);
    }
}
