/*
 * Drives each OAuth sign-in flow end to end against an in-process TwitterApiServer, with Visit
 * playing the user's browser. Point aims an authorizer's request-token, authorize and access-token
 * URLs at the server and gives it credentials. Each test then starts a flow, visits the authorize
 * link as a named user, and finishes with a PIN, a callback URI or an xAuth password.
 * AssertSignedIn checks the outcome against the server's Store. Wait turns the callback-style
 * Begin and Complete methods into blocking calls, and the fake HTTP classes capture an MVC
 * redirect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using LinqToTwitter;
using TwitterApi;
using Xunit;

namespace LinqToTwitterTests
{
    public class SignInTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs the class once per test, so each test gets its own server.
        /// </summary>
        private readonly TwitterApiServer server = new TwitterApiServer(0);

        public SignInTests()
        {
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void PinFlowSignsInAndSignsLaterRequests()
        {
            string link = null;
            var pin = PinAuthorizer_Accessor.AttachShadow(Point(new PinAuthorizer(), null));
            // The authorize link is captured rather than opened. GetPin then visits it as bob and
            // returns the page body as the PIN.
            pin.GoToTwitterAuthorization = l => link = l;
            pin.GetPin = () => Visit(link, "bob");
            pin.Authorize();
            AssertSignedIn(pin, "bob");

            // The second run uses the asynchronous pair: BeginAuthorize reports the link, and
            // CompleteAuthorize exchanges the code.
            var auth = PinAuthorizer_Accessor.AttachShadow(Point(new PinAuthorizer { GoToTwitterAuthorization = l => link = l }, null));
            Assert.Equal(TwitterErrorStatus.Success, Wait<TwitterAsyncResponse<object>>(auth.BeginAuthorize).Status);
            string code = Visit(link, "alice");
            // A wrong PIN gives TwitterApiError and leaves the authorizer unauthorized. The real
            // code still completes afterwards, so one failed attempt does not end the flow.
            Assert.Equal(TwitterErrorStatus.TwitterApiError, Wait<TwitterAsyncResponse<UserIdentifier>>(done => auth.CompleteAuthorize("0", done)).Status);
            Assert.False(auth.IsAuthorized);
            Assert.Equal("alice", Wait<TwitterAsyncResponse<UserIdentifier>>(done => auth.CompleteAuthorize(code, done)).State.ScreenName);
            AssertSignedIn(auth, "alice");

            // These settings apply to requests built by Get afterwards. A Timeout of 5 seconds
            // shows as 5000 milliseconds on the HttpWebRequest.
            auth.Timeout = TimeSpan.FromSeconds(5);
            auth.UserAgent = "tests";
            auth.UseCompression = true;
            var request = (HttpWebRequest)auth.Get(server.BaseAddress + "1/statuses/home_timeline.xml?count=2");
            // The Authorization header carries the access token and a signature.
            Assert.Contains("oauth_token=\"" + auth.Credentials.OAuthToken + "\"", request.Headers["Authorization"]);
            Assert.Contains("oauth_signature=\"", request.Headers["Authorization"]);
            Assert.Equal(5000, request.Timeout);
            Assert.Equal("tests", request.UserAgent);
            // UseCompression enables both gzip and deflate decompression.
            Assert.Equal(DecompressionMethods.GZip | DecompressionMethods.Deflate, request.AutomaticDecompression);
        }

        [Fact]
        public void WebFlowComesBackToTheCallback()
        {
            string link = null;
            var auth = WebAuthorizer_Accessor.AttachShadow(Point(new WebAuthorizer { PerformRedirect = l => link = l }, null));
            string callback = server.BaseAddress + "app/done?page=2";
            // A callback without an oauth_token returns false, since there is nothing to complete
            // yet.
            Assert.False(auth.CompleteAuthorization(new Uri(callback)));

            // The callback passed in already holds an oauth_token. Passing true adds
            // force_login=true to the authorize link.
            auth.BeginAuthorization(new Uri(callback + "&oauth_token=stale"), true);
            Assert.Contains("force_login=true", link);
            string back = Visit(link, "carol");
            // The server redirects back to the callback with a new oauth_token appended, and that
            // URI completes the sign-in.
            Assert.StartsWith(callback + "&oauth_token=", back);
            Assert.True(auth.CompleteAuthorization(new Uri(back)));
            AssertSignedIn(auth, "carol");
        }

        [Fact]
        public void MvcFlowRedirectsTheResponse()
        {
            // MvcAuthorizer gets a fixed Callback here.
            var auth = Point(new MvcAuthorizer { Callback = new Uri(server.BaseAddress + "app/done") }, null);
            var http = new FakeHttpContext();
            // BeginAuthorization returns an ActionResult. Executing it against the fake context
            // records the redirect target instead of sending a response.
            ActionResult result = MvcAuthorizer_Accessor.AttachShadow(auth).BeginAuthorization();
            MvcOAuthActionResult_Accessor.AttachShadow(result).ExecuteResult(new ControllerContext(http, new RouteData(), new FakeController()));

            // The recorded target is the authorize link; visiting it as dave yields the callback
            // URI that completes the sign-in.
            Assert.True(auth.CompleteAuthorization(new Uri(Visit(http.FakeResponse.RedirectedTo, "dave"))));
            AssertSignedIn(MvcAuthorizer_Accessor.AttachShadow(auth), "dave");
        }

        [Fact]
        public void XAuthExchangesNameAndPassword()
        {
            // xAuth has no browser step: BeginAuthorize exchanges the stored user name and
            // password directly.
            var auth = XAuthAuthorizer_Accessor.AttachShadow(Point(new XAuthAuthorizer(), XAuth("erin", "pw")));
            Assert.Equal("erin", Wait<TwitterAsyncResponse<UserIdentifier>>(auth.BeginAuthorize).State.ScreenName);
            AssertSignedIn(auth, "erin");

            // An empty password is refused, and the synchronous Authorize surfaces that as
            // WebException.
            var refused = XAuthAuthorizer_Accessor.AttachShadow(Point(new XAuthAuthorizer(), XAuth("frank", "")));
            Assert.Throws<WebException>(() => refused.Authorize());
            Assert.False(refused.IsAuthorized);
        }

        [Fact]
        public void PostsFormArgsSignedOrAnonymously()
        {
            string url = server.BaseAddress + "oauth/access_token";
            // A null-valued entry is included; the signed post below still succeeds with it
            // present.
            var args = new Dictionary<string, string> { { "x_auth_username", "gina" }, { "x_auth_password", "pw" }, { "unused", null } };
            var anonymous = AnonymousAuthorizer_Accessor.AttachShadow(Point(new AnonymousAuthorizer(), null));
            // The anonymous authorizer adds no Authorization header.
            Assert.Null(anonymous.Get(url).Headers["Authorization"]);
            // Unsigned, the access-token endpoint answers 401, raised as a WebException that
            // carries the response.
            var refused = Assert.Throws<WebException>(() => anonymous.Post(url, args));
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);

            var signed = OAuthAuthorizer_Accessor.AttachShadow(Point(new OAuthAuthorizer(), null));
            // The same form signed by OAuthAuthorizer gets a body ending in gina's screen name.
            using (HttpWebResponse response = signed.Post(url, args))
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                Assert.EndsWith("screen_name=gina", reader.ReadToEnd());
            }
        }

        [Fact]
        public void CredentialsRoundTripThroughOneString()
        {
            var memory = InMemoryCredentials_Accessor.AttachShadow(new InMemoryCredentials());
            // Load splits the comma-separated fields in order: consumer key, consumer secret,
            // OAuth token, access token. ToString writes them back unchanged.
            memory.Load("ck,cs,token,secret");
            Assert.Equal("secret", memory.AccessToken);
            Assert.Equal("ck,cs,token,secret", memory.ToString());

            var xauth = XAuthCredentials_Accessor.AttachShadow(new XAuthCredentials());
            // XAuthCredentials adds the user name and password as the fifth and sixth fields.
            xauth.Load("ck,cs,token,secret,name,pw");
            Assert.Equal("pw", xauth.Password);
            Assert.Equal("ck,cs,token,secret,name,pw", xauth.ToString());

            var items = new SessionStateItemCollection();
            // A context with a session exists only while SessionStateCredentials is constructed
            // and is cleared before Load. Load still writes into these items, so the credentials
            // keep the session they found at construction.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer(
                "id", items, new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            var session = SessionStateCredentials_Accessor.AttachShadow(new SessionStateCredentials());
            HttpContext.Current = null;
            session.Load("a,b,c,d");
            Assert.Equal("c", items["OAuthToken"]);
            Assert.Equal("a,b,c,d", session.ToString());
        }

        /// <summary>
        /// Fills in default consumer credentials when none are given, points all three OAuth
        /// endpoints at this server, and returns the same authorizer so calls can chain.
        /// </summary>
        private T Point<T>(T auth, IOAuthCredentials credentials) where T : OAuthAuthorizer
        {
            auth.Credentials = credentials ?? new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret" };
            auth.OAuthRequestTokenUrl = server.BaseAddress + "oauth/request_token";
            auth.OAuthAuthorizeUrl = server.BaseAddress + "oauth/authorize";
            auth.OAuthAccessTokenUrl = server.BaseAddress + "oauth/access_token";
            return auth;
        }

        private static XAuthCredentials XAuth(string userName, string password)
        {
            return new XAuthCredentials { ConsumerKey = "key", ConsumerSecret = "secret", UserName = userName, Password = password };
        }

        // The user's browser on the authorize page: signs in as screenName; returns the PIN, or
        // where the page redirects to
        private static string Visit(string link, string screenName)
        {
            // The screen name is appended with "&", so the link must already carry a query string.
            var request = (HttpWebRequest)WebRequest.Create(link + "&screen_name=" + screenName);
            // Redirects are not followed, so a callback redirect comes back as its Location header
            // rather than being fetched.
            request.AllowAutoRedirect = false;

            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return response.Headers["Location"] ?? reader.ReadToEnd();
            }
        }

        private static T Wait<T>(Action<Action<T>> start)
        {
            T result = default(T);
            var done = new ManualResetEvent(false);
            // The callback stores the result and signals. The assertion fails if it has not run
            // within ten seconds.
            start(r => { result = r; done.Set(); });
            Assert.True(done.WaitOne(10000));
            return result;
        }

        private void AssertSignedIn(OAuthAuthorizer_Accessor auth, string screenName)
        {
            // The authorizer's screen name and user id must match the stored user, and its token
            // must map back to that same user.
            TwitterApi.User user = server.Store.UserNamed(screenName);
            Assert.True(auth.IsAuthorized);
            Assert.Equal(screenName, auth.ScreenName);
            Assert.Equal(user.Id.ToString(), auth.UserId);
            Assert.Same(user, server.Store.UserOfAccessToken(auth.Credentials.OAuthToken));
        }

        /// <summary>
        /// Records the Redirect target instead of redirecting.
        /// </summary>
        private class FakeResponse : HttpResponseBase
        {
            public string RedirectedTo;

            public override void Redirect(string url, bool endResponse)
            {
                RedirectedTo = url;
            }
        }

        /// <summary>
        /// Only Response is overridden, the one member the MVC redirect needs here.
        /// </summary>
        private class FakeHttpContext : HttpContextBase
        {
            public readonly FakeResponse FakeResponse = new FakeResponse();

            public override HttpResponseBase Response
            {
                get { return FakeResponse; }
            }
        }

        /// <summary>
        /// Empty controller, needed only to build a ControllerContext.
        /// </summary>
        private class FakeController : Controller
        {
        }
    }
}
