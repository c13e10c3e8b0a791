using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Net;

namespace LinqToTwitter
{
    /// Proxy for public members of private interface IOAuthHelper
    [ShadowingAttribute("LinqToTwitter.IOAuthHelper")]
    public interface IOAuthHelper_Accessor
    {
        #region Methods

        /// Provides access to interface method GetResponse
        [ShadowingAttribute("GetResponse@1")]
        HttpWebResponse GetResponse(HttpWebRequest req);
        #endregion
    }
}
