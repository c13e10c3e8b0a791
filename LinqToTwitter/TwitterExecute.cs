using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Sends the library's requests over HTTP
    /// </summary>
    internal partial class TwitterExecute : ITwitterExecute
    {
        public TwitterExecute(ITwitterAuthorizer authorizedClient)
        {
            AuthorizedClient = authorizedClient;
        }

        public ITwitterAuthorizer AuthorizedClient { get; set; }
        public string LastUrl { get; private set; }
        public Dictionary<string, string> ResponseHeaders { get; set; }
        public string UserAgent { get; set; }
        public int ReadWriteTimeout { get; set; }
        public int Timeout { get; set; }
        public Action<StreamContent> StreamingCallback { get; set; }
        public bool CloseStream { get; set; }
        public string StreamingUserName { get; set; }
        public string StreamingPassword { get; set; }
        public Delegate AsyncCallback { get; set; }
        public string QueryTwitter<T>(string url, IRequestProcessor<T> reqProc) { throw new NotImplementedException(); }
        public string ExecuteTwitter<T>(string url, Dictionary<string, string> parameters, IRequestProcessor<T> reqProc) { throw new NotImplementedException(); }
    }
}
