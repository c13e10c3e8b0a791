/*
 * Tests streaming queries against an in-process fake API server and checks how the request
 * processors build stream URLs. Each test gets a fresh server, started in the constructor and
 * disposed afterwards, plus a context whose streaming URLs point at that server. Stream callbacks
 * push content into a blocking collection, and the tests read it back through Next with a timeout,
 * so a null result means nothing arrived in time. The last two tests call BuildURL directly and
 * use no server.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using LinqToTwitter;
using TwitterApi;
using Xunit;

namespace LinqToTwitterTests
{
    public class StreamTests : IDisposable
    {
        private readonly TwitterApiServer server = new TwitterApiServer(0);
        private readonly TwitterContext_Accessor context;
        /// <summary>
        /// Stream callbacks add to this collection and Next takes from it, so each item is read at
        /// most once and in the order it was added.
        /// </summary>
        private readonly BlockingCollection<string> messages = new BlockingCollection<string>();
        private readonly TwitterApi.User ann;

        public StreamTests()
        {
            server.Start();
            context = TwitterContext_Accessor.AttachShadow(new TwitterContext());
            // The two stream kinds get separate path prefixes on the same server, so each query
            // goes to the base URL set for its own kind.
            context.StreamingUrl = server.BaseAddress + "1/";
            context.UserStreamUrl = server.BaseAddress + "2/";
            context.StreamingUserName = "ann";
            context.StreamingPassword = "secret";
            ann = server.Store.UserNamed("ann");
        }

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// Blocks for up to the given time, which defaults to 5000 ms, and returns null on timeout.
        /// Tests pass a short 500 ms wait when they expect nothing more to arrive.
        /// </summary>
        private string Next(int milliseconds = 5000)
        {
            string message;
            return messages.TryTake(out message, milliseconds) ? message : null;
        }

        [Fact]
        public void FilterStreamHandsOnPostedStatusesUntilClosed()
        {
            // This status is posted before any stream exists and contains neither tracked word, so
            // the first message read must be the later post.
            server.Store.Post(ann, "nothing to see");
            // Single runs the query and opens the stream. The returned object is kept so the
            // stream can be closed later.
            Streaming stream = TwitterExtensions_Accessor.StreamingCallback(
                from s in context.Streaming
                where s.Type == StreamingType.Filter && s.Track == "linq twitter"
                select s,
                content => messages.Add(content.Content)).Single();

            server.Store.Post(ann, "Streams of LINQ to Twitter");
            string message = Next();
            Xunit.Assert.StartsWith("{\"created_at\":", message);
            Xunit.Assert.Contains("\"text\":\"Streams of LINQ to Twitter\"", message);

            // After the stream is closed, a post that matches the track must not arrive within 500
            // ms.
            Streaming_Accessor.AttachShadow(stream).CloseStream();
            server.Store.Post(ann, "more linq for twitter");
            Xunit.Assert.Null(Next(500));

            // a stream opened at once after one is closed hands on only its own statuses
            Streaming_Accessor.AttachShadow(TwitterExtensions_Accessor.StreamingCallback(
                context.Streaming.Where(s => s.Type == StreamingType.Filter && s.Track == "other"),
                content => messages.Add(content.Content)).Single()).CloseStream();
            TwitterExtensions_Accessor.StreamingCallback(
                context.Streaming.Where(s => s.Type == StreamingType.Filter && s.Track == "words"),
                content => messages.Add(content.Content)).Single();
            // "other linq" only matches the stream that was already closed, so the only message
            // expected is "new words", followed by silence.
            server.Store.Post(ann, "other linq");
            server.Store.Post(ann, "new words");
            Xunit.Assert.Contains("\"text\":\"new words\"", Next());
            Xunit.Assert.Null(Next(500));
        }

        [Fact]
        public void UserStreamSignedByTheAuthorizerSendsFriendsThenStatusesOfTheUserAndThoseFollowed()
        {
            TwitterApi.User bob = server.Store.UserNamed("bob");
            TwitterApi.User cid = server.Store.UserNamed("cid");
            ann.Following.Add(bob.Id);
            server.Store.Post(bob, "from bob");
            server.Store.Post(cid, "from cid");
            var anonymous = TwitterContext_Accessor.AttachShadow(new TwitterContext());
            anonymous.UserStreamUrl = context.UserStreamUrl;
            // A context with no authorizer must fail the user stream query with
            // TwitterQueryException.
            Xunit.Assert.Throws<TwitterQueryException>(() => anonymous.UserStream.Where(s => s.Type == UserStreamType.User).ToList());

            var signedIn = TwitterContext_Accessor.AttachShadow(new TwitterContext(new OAuthAuthorizer
            {
                Credentials = new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret", OAuthToken = server.Store.IssueAccessToken(ann), AccessToken = "token secret" }
            }));
            signedIn.UserStreamUrl = context.UserStreamUrl;
            UserStream stream = TwitterExtensions_Accessor.StreamingCallback(
                from s in signedIn.UserStream where s.Type == UserStreamType.User select s,
                content => messages.Add(content.Content)).Single();
            server.Store.Post(ann, "from ann");

            // The expected order is a friends list holding only bob, whom ann follows, then bob's
            // earlier status, then ann's own. cid is not followed, so his status is not among
            // these.
            Xunit.Assert.Equal("{\"friends\":[" + bob.Id + "]}", Next());
            Xunit.Assert.Contains("\"text\":\"from bob\"", Next());
            Xunit.Assert.Contains("\"text\":\"from ann\"", Next());
            UserStream_Accessor.AttachShadow(stream).CloseStream();
        }

        [Fact]
        public void CallbackClosesTheStream()
        {
            server.Store.Post(ann, "one");
            server.Store.Post(ann, "two");

            TwitterExtensions_Accessor.StreamingCallback(
                from s in context.Streaming where s.Type == StreamingType.Firehose && s.Delimited == "length" select s,
                content =>
                {
                    messages.Add(content.Content);
                    // Closing the stream from inside the callback stops delivery: "two" is also
                    // stored, yet only "one" may arrive.
                    StreamContent_Accessor.AttachShadow(content).CloseStream();
                }).Single();

            Xunit.Assert.Contains("\"text\":\"one\"", Next());
            Xunit.Assert.Null(Next(500));
        }

        [Fact]
        public void StreamingUrlsFollowTheType()
        {
            var proc = new StreamingRequestProcessor<Streaming> { BaseUrl = "http://stream.test/1/" };

            // Filter maps to statuses/filter.json. The comma in Follow is escaped as %2C and the
            // space in Track as %20. Sample drops Track but keeps delimited.
            Xunit.Assert.Equal(
                "http://stream.test/1/statuses/filter.json?count=5&follow=1%2C2&track=linq%20twitter",
                proc.BuildURL(new Dictionary<string, string> { { "Type", "Filter" }, { "Count", "5" }, { "Follow", "1,2" }, { "Track", "linq twitter" } }));
            Xunit.Assert.Equal(
                "http://stream.test/1/statuses/sample.json?delimited=length",
                proc.BuildURL(new Dictionary<string, string> { { "Type", "Sample" }, { "Delimited", "length" }, { "Track", "linq" } }));
            // A Filter request with neither Follow nor Track throws, and so does a request with no
            // Type.
            Xunit.Assert.Throws<ArgumentException>(() => proc.BuildURL(new Dictionary<string, string> { { "Type", "Filter" }, { "Count", "5" } }));
            Xunit.Assert.Throws<ArgumentException>(() => proc.BuildURL(new Dictionary<string, string>()));
        }

        [Fact]
        public void UserStreamUrlsFollowTheType()
        {
            var proc = new UserStreamRequestProcessor<UserStream> { UserStreamUrl = "http://user.test/2/", SiteStreamUrl = "http://site.test/2b/" };

            // AllReplies "True" becomes replies=all, and Follow is not sent for a User stream. A
            // Site stream uses SiteStreamUrl and keeps Follow.
            Xunit.Assert.Equal(
                "http://user.test/2/user.json?track=linq&with=user&replies=all",
                proc.BuildURL(new Dictionary<string, string> { { "Type", "User" }, { "Track", "linq" }, { "With", "user" }, { "AllReplies", "True" }, { "Follow", "1" } }));
            Xunit.Assert.Equal(
                "http://site.test/2b/site.json?follow=1%2C2",
                proc.BuildURL(new Dictionary<string, string> { { "Type", "Site" }, { "Follow", "1,2" }, { "Track", "linq" } }));
            // A Site request without Follow throws ArgumentException.
            Xunit.Assert.Throws<ArgumentException>(() => proc.BuildURL(new Dictionary<string, string> { { "Type", "Site" } }));
        }
    }
}
