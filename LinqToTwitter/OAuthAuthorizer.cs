using System;
using System.Collections.Generic;
using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// Signs requests with OAuth 1.0a; the base of the sign-in flows
    /// </summary>
    public class OAuthAuthorizer : ITwitterAuthorizer
    {
        public bool IsAuthorized { get { throw new NotImplementedException(); } }
        public string UserId { get { throw new NotImplementedException(); } }
        public string ScreenName { get { throw new NotImplementedException(); } }
        public TimeSpan ReadWriteTimeout { get; set; }
        public TimeSpan Timeout { get; set; }
        public string UserAgent { get; set; }
        public bool UseCompression { get; set; }
        public virtual void Authorize() { throw new NotImplementedException(); }
        public virtual WebRequest Get(string url) { throw new NotImplementedException(); }
        public virtual HttpWebRequest Post(string url) { throw new NotImplementedException(); }
        public virtual HttpWebResponse Post(string url, Dictionary<string, string> args) { throw new NotImplementedException(); }
        public virtual HttpWebRequest PostAsync(string url, Dictionary<string, string> args) { throw new NotImplementedException(); }
    }
}
