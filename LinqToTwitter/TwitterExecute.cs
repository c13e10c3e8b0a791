using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Sends the library's requests over HTTP, signed by the authorizer, and hands back Twitter's
    /// answers
    /// </summary>
    internal partial class TwitterExecute : ITwitterExecute
    {
        /// <summary>
        /// Executor that signs its requests with the authorizer
        /// </summary>
        /// <param name="authorizedClient">Signs the requests</param>
        public TwitterExecute(ITwitterAuthorizer authorizedClient)
        {
            AuthorizedClient = authorizedClient;
            ResponseHeaders = new Dictionary<string, string>();
        }

        /// <summary>
        /// Signs and sends every request
        /// </summary>
        public ITwitterAuthorizer AuthorizedClient { get; set; }

        /// <summary>
        /// The URL of the last request
        /// </summary>
        public string LastUrl { get; private set; }

        /// <summary>
        /// The headers of the last response
        /// </summary>
        public Dictionary<string, string> ResponseHeaders { get; set; }

        /// <summary>
        /// User agent sent with each request (the authorizer's, which puts it on the requests)
        /// </summary>
        public string UserAgent
        {
            get { return AuthorizedClient == null ? null : AuthorizedClient.UserAgent; }
            set { AuthorizedClient.UserAgent = value; }
        }

        /// <summary>
        /// Read and write timeout, in milliseconds (the authorizer's)
        /// </summary>
        public int ReadWriteTimeout
        {
            get { return AuthorizedClient == null ? 0 : (int)AuthorizedClient.ReadWriteTimeout.TotalMilliseconds; }
            set { AuthorizedClient.ReadWriteTimeout = TimeSpan.FromMilliseconds(value); }
        }

        /// <summary>
        /// Request timeout, in milliseconds (the authorizer's)
        /// </summary>
        public int Timeout
        {
            get { return AuthorizedClient == null ? 0 : (int)AuthorizedClient.Timeout.TotalMilliseconds; }
            set { AuthorizedClient.Timeout = TimeSpan.FromMilliseconds(value); }
        }

        /// <summary>
        /// Receives each message of an open stream
        /// </summary>
        public Action<StreamContent> StreamingCallback { get; set; }

        /// <summary>
        /// Set to true to close the open streams; one opened later sets it back to false
        /// </summary>
        public bool CloseStream
        {
            get
            {
                return closeStream;
            }
            set
            {
                closeStream = value;

                if (value)
                {
                    Interlocked.Increment(ref streamsClosed);
                }
            }
        }

        /// <summary>
        /// User name for streams
        /// </summary>
        public string StreamingUserName { get; set; }

        /// <summary>
        /// Password for streams
        /// </summary>
        public string StreamingPassword { get; set; }

        /// <summary>
        /// When set, the next query or command runs in the background and hands its result to
        /// this callback: an Action&lt;IEnumerable&lt;T&gt;&gt; for a query, an
        /// Action&lt;TwitterAsyncResponse&lt;T&gt;&gt; for a command; the request takes it
        /// </summary>
        public Delegate AsyncCallback { get; set; }

        /// <summary>
        /// Gets the answer to a query; with an AsyncCallback set, returns an empty answer at once
        /// and hands the records to the callback when they come (no records when the request fails)
        /// </summary>
        /// <typeparam name="T">Type of the records</typeparam>
        /// <param name="url">The query's URL</param>
        /// <param name="reqProc">Turns the answer into records for the callback</param>
        /// <returns>Twitter's answer</returns>
        public string QueryTwitter<T>(string url, IRequestProcessor<T> reqProc)
        {
            LastUrl = url;
            Delegate callback = TakeAsyncCallback();

            if (callback == null)
            {
                return GetTwitterResponse(url);
            }

            ThreadPool.QueueUserWorkItem(state =>
            {
                List<T> results;

                try
                {
                    results = reqProc.ProcessResults(GetTwitterResponse(url));
                }
                catch (Exception)
                {
                    results = new List<T>();
                }

                callback.DynamicInvoke(results);
            });

            return string.Empty;
        }

        /// <summary>
        /// Posts a command; with an AsyncCallback set, returns an empty answer at once and hands
        /// the callback a TwitterAsyncResponse with the first record, or with the error
        /// </summary>
        /// <typeparam name="T">Type of the records</typeparam>
        /// <param name="url">The command's URL</param>
        /// <param name="parameters">Its arguments; those with a null value are left out</param>
        /// <param name="reqProc">Turns the answer into records for the callback</param>
        /// <returns>Twitter's answer</returns>
        public string ExecuteTwitter<T>(string url, Dictionary<string, string> parameters, IRequestProcessor<T> reqProc)
        {
            LastUrl = url;
            Dictionary<string, string> args = parameters
                .Where(pair => pair.Value != null)
                .ToDictionary(pair => pair.Key, pair => pair.Value);
            return SendCommand(() => PostTwitterResponse(url, args), reqProc);
        }

        /// <summary>
        /// Sends a command now, or, when a callback waits for it, in the background: the callback
        /// then gets the command's record, or the error
        /// </summary>
        /// <param name="send">Sends the command and returns Twitter's answer</param>
        /// <param name="reqProc">Turns the answer into records for the callback</param>
        /// <returns>Twitter's answer, or an empty string when the callback gets it</returns>
        private string SendCommand<T>(Func<string> send, IRequestProcessor<T> reqProc)
        {
            Delegate callback = TakeAsyncCallback();

            if (callback == null)
            {
                return send();
            }

            ThreadPool.QueueUserWorkItem(state =>
            {
                var response = new TwitterAsyncResponse<T>();

                try
                {
                    response.State = reqProc.ProcessResults(send()).FirstOrDefault();
                    response.Status = TwitterErrorStatus.Success;
                }
                catch (TwitterQueryException tqe)
                {
                    response.Status = TwitterErrorStatus.TwitterApiError;
                    response.Message = tqe.Message;
                    response.Error = tqe;
                }
                catch (Exception ex)
                {
                    response.Status = TwitterErrorStatus.RequestProcessingException;
                    response.Message = ex.Message;
                    response.Error = ex;
                }

                callback.DynamicInvoke(response);
            });

            return string.Empty;
        }

        private Delegate TakeAsyncCallback()
        {
            Delegate callback = AsyncCallback;
            AsyncCallback = null;
            return callback;
        }

        private string GetTwitterResponse(string url)
        {
            try
            {
                WebRequest request = AuthorizedClient.Get(url);

                using (WebResponse response = request.GetResponse())
                {
                    return ReadResponse(response);
                }
            }
            catch (WebException wex)
            {
                throw CreateQueryException(wex);
            }
        }

        private string PostTwitterResponse(string url, Dictionary<string, string> args)
        {
            try
            {
                using (HttpWebResponse response = AuthorizedClient.Post(url, args))
                {
                    return ReadResponse(response);
                }
            }
            catch (WebException wex)
            {
                throw CreateQueryException(wex);
            }
        }

        /// <summary>
        /// Keeps the response's headers and reads its body
        /// </summary>
        private string ReadResponse(WebResponse response)
        {
            var headers = new Dictionary<string, string>();

            foreach (string name in response.Headers.AllKeys)
            {
                headers[name] = response.Headers[name];
            }

            ResponseHeaders = headers;

            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// A TwitterQueryException with the error that Twitter answered, or an
        /// InvalidQueryException when no answer came
        /// </summary>
        private InvalidQueryException CreateQueryException(WebException wex)
        {
            var response = wex.Response as HttpWebResponse;

            if (response == null)
            {
                return new InvalidQueryException("No answer from Twitter to " + LastUrl + ": " + wex.Message, wex);
            }

            string httpError = (int)response.StatusCode + " " + response.StatusDescription;
            string body;

            using (response)
            {
                body = ReadResponse(response);
            }

            TwitterHashResponse hash = ReadHashResponse(body);

            return new TwitterQueryException("Twitter answered " + httpError + ": " + hash.Error, wex)
            {
                HttpError = httpError,
                Response = hash
            };
        }

        /// <summary>
        /// Reads Twitter's error answer, &lt;hash&gt;&lt;request/&gt;&lt;error/&gt;&lt;/hash&gt;; an answer
        /// of another form is the error's text
        /// </summary>
        private static TwitterHashResponse ReadHashResponse(string body)
        {
            try
            {
                XElement hash = XElement.Parse(body);

                if (hash.Name == "hash")
                {
                    return new TwitterHashResponse
                    {
                        Request = (string)hash.Element("request"),
                        Error = (string)hash.Element("error")
                    };
                }
            }
            catch (XmlException)
            {
            }

            return new TwitterHashResponse { Error = body };
        }
    }
}
