using System;
using System.Collections.Generic;
using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// Signs the library's requests for one sign-in scheme
    /// </summary>
    public interface ITwitterAuthorizer
    {
        /// <summary>
        /// True once the user's tokens are there
        /// </summary>
        bool IsAuthorized { get; }

        /// <summary>
        /// ID of the signed-in user
        /// </summary>
        string UserId { get; }

        /// <summary>
        /// Screen name of the signed-in user
        /// </summary>
        string ScreenName { get; }

        /// <summary>
        /// Read and write timeout of each request
        /// </summary>
        TimeSpan ReadWriteTimeout { get; set; }

        /// <summary>
        /// Timeout of each request
        /// </summary>
        TimeSpan Timeout { get; set; }

        /// <summary>
        /// User agent sent with each request
        /// </summary>
        string UserAgent { get; set; }

        /// <summary>
        /// Asks for compressed answers
        /// </summary>
        bool UseCompression { get; set; }

        /// <summary>
        /// Signs the user in
        /// </summary>
        void Authorize();

        /// <summary>
        /// Makes a signed GET request
        /// </summary>
        WebRequest Get(string url);

        /// <summary>
        /// Makes a signed POST request for the caller to write
        /// </summary>
        HttpWebRequest Post(string url);

        /// <summary>
        /// Posts the arguments, signed, and returns the response
        /// </summary>
        HttpWebResponse Post(string url, Dictionary<string, string> args);

        /// <summary>
        /// Makes a signed POST request of the arguments, to be sent asynchronously
        /// </summary>
        HttpWebRequest PostAsync(string url, Dictionary<string, string> args);
    }
}
