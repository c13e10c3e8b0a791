/*
 * Describes the stored sign-in credentials as a test sees them: two consumer values and two token
 * values, each readable and writable, plus Load, which takes all of them as one string. Each
 * member carries a ShadowingAttribute that names the matching member of the internal interface.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// Proxy for public members of private interface IOAuthCredentials
    [ShadowingAttribute("LinqToTwitter.IOAuthCredentials")]
    public interface IOAuthCredentials_Accessor
    {
        #region Properties

        /// Provides access to interface property ConsumerKey
        [ShadowingAttribute("ConsumerKey")]
        string ConsumerKey
        {
            // The number after @ in each shadowing name is the accessor's argument count: zero for
            // a getter, one for a setter that takes the new value.
            [ShadowingAttribute("get_ConsumerKey@0")]
            get;
            [ShadowingAttribute("set_ConsumerKey@1")]
            set;
        }

        /// Provides access to interface property ConsumerSecret
        [ShadowingAttribute("ConsumerSecret")]
        string ConsumerSecret
        {
            [ShadowingAttribute("get_ConsumerSecret@0")]
            get;
            [ShadowingAttribute("set_ConsumerSecret@1")]
            set;
        }

        /// Provides access to interface property OAuthToken
        [ShadowingAttribute("OAuthToken")]
        string OAuthToken
        {
            [ShadowingAttribute("get_OAuthToken@0")]
            get;
            [ShadowingAttribute("set_OAuthToken@1")]
            set;
        }

        /// Provides access to interface property AccessToken
        [ShadowingAttribute("AccessToken")]
        string AccessToken
        {
            [ShadowingAttribute("get_AccessToken@0")]
            get;
            [ShadowingAttribute("set_AccessToken@1")]
            set;
        }

        #endregion

        /// Provides access to interface method Load
        [ShadowingAttribute("Load@1")]
        void Load(string credentialsString);
    }
}
