using System.Web;
using System.Web.SessionState;

namespace LinqToTwitter
{
    /// <summary>
    /// Keeps the OAuth keys in the ASP.NET session of the current request, so that they outlive
    /// the request
    /// </summary>
    public class SessionStateCredentials : InMemoryCredentials
    {
        private HttpSessionState m_session;

        /// <summary>
        /// Credentials in the session of the current request
        /// </summary>
        public SessionStateCredentials()
        {
            m_session = HttpContext.Current.Session;
        }

        /// <summary>
        /// Consumer key
        /// </summary>
        public override string ConsumerKey
        {
            get { return m_session["ConsumerKey"] as string; }
            set { m_session["ConsumerKey"] = value; }
        }

        /// <summary>
        /// Consumer secret
        /// </summary>
        public override string ConsumerSecret
        {
            get { return m_session["ConsumerSecret"] as string; }
            set { m_session["ConsumerSecret"] = value; }
        }

        /// <summary>
        /// User's OAuth token
        /// </summary>
        public override string OAuthToken
        {
            get { return m_session["OAuthToken"] as string; }
            set { m_session["OAuthToken"] = value; }
        }

        /// <summary>
        /// User's access token (the token secret)
        /// </summary>
        public override string AccessToken
        {
            get { return m_session["AccessToken"] as string; }
            set { m_session["AccessToken"] = value; }
        }
    }
}
