using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// Proxy for public members of private interface ITwitterAuthorizer
    [ShadowingAttribute("LinqToTwitter.ITwitterAuthorizer")]
    public interface ITwitterAuthorizer_Accessor
    {
        #region Properties

        /// Provides access to interface property IsAuthorized
        [ShadowingAttribute("IsAuthorized")]
        bool IsAuthorized
        {
            [ShadowingAttribute("get_IsAuthorized@0")]
            get;
        }

        /// Provides access to interface property UserId
        [ShadowingAttribute("UserId")]
        string UserId
        {
            [ShadowingAttribute("get_UserId@0")]
            get;
        }

        /// Provides access to interface property ScreenName
        [ShadowingAttribute("ScreenName")]
        string ScreenName
        {
            [ShadowingAttribute("get_ScreenName@0")]
            get;
        }

        /// Provides access to interface property ReadWriteTimeout
        [ShadowingAttribute("ReadWriteTimeout")]
        System.TimeSpan ReadWriteTimeout
        {
            [ShadowingAttribute("get_ReadWriteTimeout@0")]
            get;
            [ShadowingAttribute("set_ReadWriteTimeout@1")]
            set;
        }

        /// Provides access to interface property Timeout
        [ShadowingAttribute("Timeout")]
        System.TimeSpan Timeout
        {
            [ShadowingAttribute("get_Timeout@0")]
            get;
            [ShadowingAttribute("set_Timeout@1")]
            set;
        }

        /// Provides access to interface property UserAgent
        [ShadowingAttribute("UserAgent")]
        string UserAgent
        {
            [ShadowingAttribute("get_UserAgent@0")]
            get;
            [ShadowingAttribute("set_UserAgent@1")]
            set;
        }

        /// Provides access to interface property UseCompression
        [ShadowingAttribute("UseCompression")]
        bool UseCompression
        {
            [ShadowingAttribute("get_UseCompression@0")]
            get;
            [ShadowingAttribute("set_UseCompression@1")]
            set;
        }

        #endregion

        #region Methods

        /// Provides access to interface method Authorize
        [ShadowingAttribute("Authorize@0")]
        void Authorize();
        /// Provides access to interface method Get
        [ShadowingAttribute("Get@1")]
        System.Net.WebRequest Get(string url);
        /// Provides access to interface method Post
        [ShadowingAttribute("Post@1")]
        System.Net.HttpWebRequest Post(string url);
        /// Provides access to interface method Post
        [ShadowingAttribute("Post@2")]
        System.Net.HttpWebResponse Post(string url, System.Collections.Generic.Dictionary<string, string> args);
        /// Provides access to interface method PostAsync
        [ShadowingAttribute("PostAsync@2")]
        System.Net.HttpWebRequest PostAsync(string url, System.Collections.Generic.Dictionary<string, string> args);
        #endregion
    }
}
