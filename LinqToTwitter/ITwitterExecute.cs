using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Sends the library's requests to Twitter and hands back its answers
    /// </summary>
    public interface ITwitterExecute
    {
        /// <summary>
        /// Signs and sends every request
        /// </summary>
        ITwitterAuthorizer AuthorizedClient { get; set; }

        /// <summary>
        /// The URL of the last request
        /// </summary>
        string LastUrl { get; }

        /// <summary>
        /// The headers of the last response
        /// </summary>
        Dictionary<string, string> ResponseHeaders { get; set; }

        /// <summary>
        /// User agent sent with each request
        /// </summary>
        string UserAgent { get; set; }

        /// <summary>
        /// Read and write timeout, in milliseconds
        /// </summary>
        int ReadWriteTimeout { get; set; }

        /// <summary>
        /// Request timeout, in milliseconds
        /// </summary>
        int Timeout { get; set; }

        /// <summary>
        /// Receives each message of an open stream
        /// </summary>
        Action<StreamContent> StreamingCallback { get; set; }

        /// <summary>
        /// Set to true to close an open stream
        /// </summary>
        bool CloseStream { get; set; }

        /// <summary>
        /// User name for streams
        /// </summary>
        string StreamingUserName { get; set; }

        /// <summary>
        /// Password for streams
        /// </summary>
        string StreamingPassword { get; set; }

        /// <summary>
        /// Callback that the next query or command runs in the background for
        /// </summary>
        Delegate AsyncCallback { get; set; }

        /// <summary>
        /// Reports the progress of an upload
        /// </summary>
        event EventHandler<TwitterProgressEventArgs> UploadProgressChanged;

        /// <summary>
        /// Gets the answer to a query
        /// </summary>
        string QueryTwitter<T>(string url, IRequestProcessor<T> reqProc);

        /// <summary>
        /// Opens a stream and hands its messages to StreamingCallback
        /// </summary>
        string QueryTwitterStream(string url);

        /// <summary>
        /// Posts a command
        /// </summary>
        string ExecuteTwitter<T>(string url, Dictionary<string, string> parameters, IRequestProcessor<T> reqProc);

        /// <summary>
        /// Uploads a file
        /// </summary>
        string PostTwitterFile<T>(string filePath, Dictionary<string, string> parameters, string url, IRequestProcessor<T> reqProc);

        /// <summary>
        /// Uploads an image
        /// </summary>
        string PostTwitterImage<T>(byte[] image, Dictionary<string, string> parameters, string url, string fileName, string imageType, IRequestProcessor<T> reqProc);
    }
}
