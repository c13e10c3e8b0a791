using System;
using System.Web.Mvc;

namespace LinqToTwitter
{
    /// <summary>
    /// Begins a web sign-in and redirects the browser to the authorize page
    /// </summary>
    public class MvcOAuthActionResult : ActionResult
    {
        private WebAuthorizer m_webAuth;

        /// <summary>
        /// A result for the authorizer
        /// </summary>
        /// <param name="webAuth">Authorizer that signs in</param>
        public MvcOAuthActionResult(WebAuthorizer webAuth)
        {
            m_webAuth = webAuth;
        }

        /// <summary>
        /// Gets a request token and redirects the response to the authorize page; the user comes
        /// back to the authorizer's Callback, or to this request's URL when it has none
        /// </summary>
        /// <param name="context">Context of the action</param>
        public override void ExecuteResult(ControllerContext context)
        {
            m_webAuth.PerformRedirect = url => context.HttpContext.Response.Redirect(url, false);
            Uri callback = m_webAuth.Callback ?? context.HttpContext.Request.Url;
            m_webAuth.BeginAuthorization(callback);
        }
    }
}
