using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace LinqToTwitter
{
    /// <summary>
    /// Streams
    /// </summary>
    internal partial class TwitterExecute
    {
        /// <summary>
        /// How often, in milliseconds, a reader waiting for the next line looks at CloseStream
        /// </summary>
        private const int CloseStreamPollInterval = 100;

        private bool closeStream;

        /// <summary>
        /// How many times CloseStream was set: a stream ends once it changes, even when a stream
        /// opened after it has set CloseStream back to false
        /// </summary>
        private int streamsClosed;

        /// <summary>
        /// Opens the stream at the URL and hands each of its messages to StreamingCallback on a
        /// background thread until CloseStream is set or the service ends the stream
        /// </summary>
        /// <param name="url">URL of the stream</param>
        /// <returns>An empty string: the messages go to StreamingCallback</returns>
        /// <exception cref="TwitterQueryException">Twitter refused the stream</exception>
        public string QueryTwitterStream(string url)
        {
            WebRequest request;

            if (!string.IsNullOrEmpty(StreamingUserName) && !string.IsNullOrEmpty(StreamingPassword))
            {
                request = WebRequest.Create(url);
                request.Headers[HttpRequestHeader.Authorization] =
                    "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(StreamingUserName + ":" + StreamingPassword));

                var httpRequest = request as HttpWebRequest;

                if (httpRequest != null && UserAgent != null)
                {
                    httpRequest.UserAgent = UserAgent;
                }
            }
            else
            {
                request = AuthorizedClient.Get(url);
            }

            LastUrl = url;
            CloseStream = false;
            int closedBefore = streamsClosed;
            WebResponse response;

            try
            {
                response = request.GetResponse();
            }
            catch (WebException wex)
            {
                throw CreateQueryException(wex);
            }

            new Thread(() => ReadStream(request, response, closedBefore)) { IsBackground = true }.Start();

            return string.Empty;
        }

        /// <summary>
        /// Reads the stream line by line, skipping the keep-alive blank lines and the length lines
        /// of delimited=length, and hands each message to StreamingCallback
        /// </summary>
        /// <param name="request">The stream's request, aborted to close it</param>
        /// <param name="response">The open stream</param>
        /// <param name="closedBefore">streamsClosed when the stream opened</param>
        private void ReadStream(WebRequest request, WebResponse response, int closedBefore)
        {
            var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);

            try
            {
                while (streamsClosed == closedBefore)
                {
                    Task<string> next = reader.ReadLineAsync();

                    while (!next.Wait(CloseStreamPollInterval))
                    {
                        if (streamsClosed != closedBefore)
                        {
                            next.ContinueWith(read => read.Exception, TaskContinuationOptions.OnlyOnFaulted);
                            return;
                        }
                    }

                    string line = next.Result;

                    if (line == null || streamsClosed != closedBefore)
                    {
                        return;
                    }

                    if (IsKeepAliveOrLength(line))
                    {
                        continue;
                    }

                    Action<StreamContent> callback = StreamingCallback;

                    if (callback != null)
                    {
                        callback(new StreamContent(this, line));
                    }
                }
            }
            catch (AggregateException ex) when (ex.InnerException is IOException || ex.InnerException is WebException)
            {
                // the connection broke: the stream is over
            }
            finally
            {
                request.Abort();
                response.Close();
            }
        }

        /// <summary>
        /// Tells a line that holds no message: a blank keep-alive line, or the length of the next
        /// message when the stream is delimited by length
        /// </summary>
        private static bool IsKeepAliveOrLength(string line)
        {
            foreach (char c in line)
            {
                if (!char.IsDigit(c) && !char.IsWhiteSpace(c))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
