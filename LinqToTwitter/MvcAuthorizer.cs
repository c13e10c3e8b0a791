using System.Web.Mvc;

namespace LinqToTwitter
{
    /// <summary>
    /// The web sign-in for ASP.NET MVC: a controller action returns BeginAuthorization's result,
    /// which redirects the browser to the authorize page
    /// </summary>
    public class MvcAuthorizer : WebAuthorizer
    {
        /// <summary>
        /// An action result that begins the sign-in when MVC executes it
        /// </summary>
        public ActionResult BeginAuthorization()
        {
            return new MvcOAuthActionResult(this);
        }
    }
}
