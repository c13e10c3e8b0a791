/*
 * Exposes the steps of a request processor that yields items of type T, where `1 in the shadowed
 * name marks its single generic parameter. GetParameters returns the same dictionary type that
 * BuildURL takes, so a test can pass one straight to the other after setting BaseUrl.
 * ProcessResults maps a response string to a list of T.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// Proxy for public members of generic interface IRequestProcessor
    [ShadowingAttribute("LinqToTwitter.IRequestProcessor`1")]
    public interface IRequestProcessor_Accessor<T>
    {
        #region Properties

        /// Provides access to interface property BaseUrl
        [ShadowingAttribute("BaseUrl")]
        string BaseUrl
        {
            [ShadowingAttribute("get_BaseUrl@0")]
            get;
            [ShadowingAttribute("set_BaseUrl@1")]
            set;
        }

        #endregion

        #region Methods

        /// Provides access to interface method GetParameters
        [ShadowingAttribute("GetParameters@1")]
        Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression);
        /// Provides access to interface method BuildURL
        [ShadowingAttribute("BuildURL@1")]
        string BuildURL(Dictionary<string, string> parameters);

        /// Provides access to interface method ProcessResults
        [ShadowingAttribute("ProcessResults@1")]
        List<T> ProcessResults(string twitterResponse);
        #endregion
    }
}
