/*
 * Runs LINQ queries through a TwitterContext against a TwitterApi server, signed in as joe with
 * XAuth. xUnit builds a new instance for each test, so each test starts its own server and store.
 * The tests cover posted statuses and status queries, user queries, background results through
 * callbacks, the query provider used directly, and how error and rate-limit answers show up on the
 * exception and on the context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using LinqToTwitter;
using TwitterApiServer = TwitterApi.TwitterApiServer;
using Xunit;

namespace LinqToTwitterTests
{
    public class QueryTests : IDisposable
    {
        private readonly TwitterApiServer server = new TwitterApiServer(0);
        private readonly TwitterContext_Accessor twitterCtx;

        public QueryTests()
        {
            // The server must be running before SignIn, because Authorize exchanges the
            // credentials at the server's access-token address.
            server.Start();
            twitterCtx = TwitterContext_Accessor.AttachShadow(new TwitterContext(SignIn("joe"), server.BaseAddress + "1/", server.BaseAddress));
        }

        public void Dispose()
        {
            server.Dispose();
        }

        private ITwitterAuthorizer SignIn(string screenName)
        {
            // User name and password stand in for the OAuth tokens; OAuthAccessTokenUrl points the
            // exchange at this server.
            var authorizer = new XAuthAuthorizer
            {
                Credentials = new XAuthCredentials { ConsumerKey = "key", ConsumerSecret = "secret", UserName = screenName, Password = "pw" },
                OAuthAccessTokenUrl = server.BaseAddress + "oauth/access_token"
            };
            // Authorize runs before the authorizer is handed to the context, so every later
            // request is already signed.
            XAuthAuthorizer_Accessor.AttachShadow(authorizer).Authorize();
            return authorizer;
        }

        [Fact]
        public void PostedStatusComesBackThroughStatusQueries()
        {
            Status first = twitterCtx.UpdateStatus("first post");
            // Posts with latitude, longitude, a place ID, display coordinates and the first status
            // as the one replied to.
            Status reply = twitterCtx.UpdateStatus("second post", 37.5m, -122.25m, "5a110d312052166f", true, first.StatusID);
            string screenName = "joe";

            List<string> home = (from s in twitterCtx.Status where s.Type == StatusType.Home select s.Text).ToList();
            Status shown = twitterCtx.Status.Where(s => s.Type == StatusType.Show && s.ID == reply.StatusID).Single();
            List<Status> timeline = twitterCtx.Status.Where(s => s.Type == StatusType.User && s.ScreenName == screenName && s.Count == 1).ToList();

            // The home timeline lists the newest status first.
            Xunit.Assert.Equal(new[] { "second post", "first post" }, home);
            Xunit.Assert.Equal(first.StatusID, shown.InReplyToStatusID);
            Xunit.Assert.Equal("San Francisco, CA", shown.Place.FullName);
            // The store keys statuses by numeric ID, so the string StatusID is parsed to look up
            // the stored latitude.
            Xunit.Assert.Equal(37.5m, server.Store.Statuses[ulong.Parse(reply.StatusID)].Latitude);
            Xunit.Assert.Equal(reply.StatusID, timeline.Single().StatusID);
            Xunit.Assert.Equal("joe", timeline.Single().ScreenName);
            // LastUrl holds the URL of the last request, showing how ScreenName and Count were
            // mapped.
            Xunit.Assert.EndsWith("1/statuses/user_timeline.xml?screen_name=joe&count=1", twitterCtx.LastUrl);
            // The server refuses this update, and the call throws TwitterQueryException.
            Xunit.Assert.Throws<TwitterQueryException>(() => twitterCtx.UpdateStatus("nowhere", "0000000000000000", false));

            twitterCtx.DestroyStatus(first.StatusID);

            Xunit.Assert.Single(twitterCtx.Status.Where(s => s.Type == StatusType.Home));
        }

        [Fact]
        public void UserQueryReturnsUsers()
        {
            server.Store.UserNamed("ann").Name = "Ann Example";
            server.Store.Suggest("Science", server.Store.UserNamed("ann"));
            // joe follows ann directly in the store, which is what the Friends query returns.
            server.Store.UserNamed("joe").Following.Add(server.Store.UserNamed("ann").Id);

            User ann = twitterCtx.User.Where(u => u.Type == UserType.Show && u.ScreenName == "ann").SingleOrDefault();
            List<User> lookup = twitterCtx.User.Where(u => u.Type == UserType.Lookup && u.ScreenName == "ann,joe").ToList();
            // The slug is the lowercased category name, "science" for "Science".
            User category = twitterCtx.User.Where(u => u.Type == UserType.Category && u.Slug == "science").Single();
            User friend = twitterCtx.User.Where(u => u.Type == UserType.Friends && u.Cursor == "-1").Single();

            Xunit.Assert.Equal("Ann Example", ann.Name);
            Xunit.Assert.Equal(2, lookup.Count);
            Xunit.Assert.Equal("Ann Example", category.Categories.Single().Users.Single().Name);
            Xunit.Assert.Equal("Ann Example", friend.Name);
            // A Next cursor of "0" means there are no more pages after the first one, requested
            // with "-1".
            Xunit.Assert.Equal("0", friend.CursorMovement.Next);
            // Search without a Query is refused before sending.
            Xunit.Assert.Throws<ArgumentException>(() => twitterCtx.User.Where(u => u.Type == UserType.Search).ToList());
        }

        [Fact]
        public void AsyncCallbackGetsTheResultsInTheBackground()
        {
            var done = new ManualResetEvent(false);
            TwitterAsyncResponse<Status> posted = null;
            List<string> texts = null;

            // UpdateStatus returns at once and hands the response to the callback later, so the
            // test waits on the event.
            twitterCtx.UpdateStatus("in the background", response => { posted = response; done.Set(); });
            Xunit.Assert.True(done.WaitOne(10000));
            done.Reset();

            // With AsyncCallback the enumeration yields an empty list at once, and the real
            // results reach the callback in the background.
            List<string> atOnce = TwitterExtensions_Accessor.AsyncCallback(
                    twitterCtx.Status.Where(s => s.Type == StatusType.Public).Select(s => s.Text),
                    results => { texts = results.ToList(); done.Set(); })
                .ToList();
            Xunit.Assert.True(done.WaitOne(10000));

            Xunit.Assert.Equal(TwitterErrorStatus.Success, posted.Status);
            Xunit.Assert.Equal("in the background", posted.State.Text);
            Xunit.Assert.Empty(atOnce);
            Xunit.Assert.Equal(new[] { "in the background" }, texts);

            // calls refused before they are sent leave no callback for the next query
            Xunit.Assert.Throws<FileNotFoundException>(() => twitterCtx.UpdateAccountImage("missing.png", response => { }));
            Xunit.Assert.Single(twitterCtx.Status.Where(s => s.Type == StatusType.Public));
            Xunit.Assert.Throws<ArgumentException>(() => TwitterExtensions_Accessor.AsyncCallback(twitterCtx.Status.Where(s => s.Count == 3), results => { }).ToList());
            Xunit.Assert.Single(twitterCtx.Status.Where(s => s.Type == StatusType.Public));

            done.Reset();
            List<User> users = null;
            // Unlike the status query, the immediate result here is not empty: First finds an
            // element, and it is null. The user comes through the callback.
            User single = TwitterExtensions_Accessor.AsyncCallback(
                    twitterCtx.User.Where(u => u.Type == UserType.Show && u.ScreenName == "joe"),
                    results => { users = results.ToList(); done.Set(); })
                .First();
            Xunit.Assert.True(done.WaitOne(10000));

            Xunit.Assert.Null(single);
            Xunit.Assert.Equal("joe", users.Single().ScreenName);
        }

        [Fact]
        public void ProviderThroughItsAccessorCreatesAndRunsQueries()
        {
            twitterCtx.UpdateStatus("through the provider");
            IQueryable<Status> home = twitterCtx.Status.Where(s => s.Type == StatusType.Home);
            // The accessor gives direct access to the provider's CreateQuery and Execute, in both
            // their typed and untyped forms.
            var provider = TwitterQueryProvider_Accessor.AttachShadow(home.Provider);

            Xunit.Assert.IsType<TwitterQueryable<Status>>(provider.CreateQuery(home.Expression));
            Xunit.Assert.IsType<TwitterQueryable<Status>>(provider.CreateQuery<Status>(home.Expression));
            Xunit.Assert.Equal("through the provider", ((IEnumerable<Status>)provider.Execute(home.Expression)).Single().Text);
            Xunit.Assert.Equal("through the provider", provider.Execute<IEnumerable<Status>>(home.Expression).Single().Text);
        }

        [Fact]
        public void ErrorAnswerRaisesTwitterQueryExceptionWithRateLimits()
        {
            // The server answers an unknown status ID with 404. The exception carries the HTTP
            // status text, and its Response carries the error and request path from the answer.
            var ex = Xunit.Assert.Throws<TwitterQueryException>(() => twitterCtx.Status.Where(s => s.Type == StatusType.Show && s.ID == "999").ToList());
            var exAccessor = TwitterQueryException_Accessor.AttachShadow(ex);

            Xunit.Assert.Equal("404 Not Found", exAccessor.HttpError);
            Xunit.Assert.Equal("No status found with that ID.", exAccessor.Response.Error);
            Xunit.Assert.Equal("/1/statuses/show/999.xml", exAccessor.Response.Request);
            // Rate-limit values are read from the answer even though it was an error, so one
            // request shows as used.
            Xunit.Assert.Equal(server.Store.HourlyLimit, twitterCtx.RateLimitCurrent);
            Xunit.Assert.Equal(server.Store.HourlyLimit - 1, twitterCtx.RateLimitRemaining);
            Xunit.Assert.True(twitterCtx.RateLimitReset > 0);
            // RetryAfter is -1 when the answer gives no retry time.
            Xunit.Assert.Equal(-1, twitterCtx.RetryAfter);

            twitterCtx.User.Where(u => u.Type == UserType.Search && u.Query == "jo").ToList();
            // User search is counted against its own feature limit, apart from the hourly limit.
            Xunit.Assert.Equal(server.Store.UserSearchLimit, twitterCtx.FeatureRateLimitCurrent);
            Xunit.Assert.Equal(server.Store.UserSearchLimit - 1, twitterCtx.FeatureRateLimitRemaining);
            Xunit.Assert.True(twitterCtx.FeatureRateLimitReset > 0);

            // With the search limit set to 0, search is refused with 420 and RetryAfter gets a
            // value between 1 and 3600.
            server.Store.SearchLimit = 0;
            var calm = Xunit.Assert.Throws<TwitterQueryException>(() => twitterCtx.Search.Where(s => s.Type == SearchType.Search && s.Query == "linq").ToList());
            Xunit.Assert.StartsWith("420", TwitterQueryException_Accessor.AttachShadow(calm).HttpError);
            Xunit.Assert.InRange(twitterCtx.RetryAfter, 1, 3600);

            // Setting the limit to what was already used leaves nothing over. For example, a limit
            // of 150 with 147 remaining becomes 3, equal to the 3 used, so the next request is
            // refused.
            server.Store.HourlyLimit -= twitterCtx.RateLimitRemaining;
            var limited = TwitterQueryException_Accessor.AttachShadow(Xunit.Assert.Throws<TwitterQueryException>(() => twitterCtx.Status.Where(s => s.Type == StatusType.Public).ToList()));
            Xunit.Assert.Equal("400 Bad Request", limited.HttpError);
            Xunit.Assert.StartsWith("Rate limit exceeded", limited.Response.Error);
            Xunit.Assert.Equal(0, twitterCtx.RateLimitRemaining);

            // The test expects no answer on port 1. A failure without any Twitter answer is
            // InvalidQueryException, not TwitterQueryException.
            twitterCtx.BaseUrl = "http://127.0.0.1:1/1/";
            var noAnswer = Xunit.Assert.Throws<InvalidQueryException>(() => twitterCtx.Status.Where(s => s.Type == StatusType.Public).ToList());
            Xunit.Assert.IsNotType<TwitterQueryException>(noAnswer);
        }
    }
}
