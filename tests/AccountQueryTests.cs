/*
 * Checks the query processors for accounts, blocks, direct messages, favorites, friendships, help,
 * legal texts and raw queries in two ways. The first test seeds a TwitterApi server's store,
 * changes it with signed POSTs sent straight through an OAuthAuthorizer, and then reads each
 * change back with LINQ queries on a TwitterContext. The other tests call each processor's steps
 * directly, often through its accessor. GetParameters turns a where expression into a map of names
 * to strings, BuildURL turns such a map into a URL and throws ArgumentException when the type's
 * required values are missing, and ProcessResults turns answer text into records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitterTests
{
    /// <summary>
    /// Queries of accounts, blocks, direct messages, favorites, friendships, help, legal texts
    /// and raw URLs: their processors' rules, and the queries against the stand-in
    /// </summary>
    public class AccountQueryTests
    {
        /// <summary>
        /// This is only a prefix for the URLs built in the unit tests; nothing in them sends a
        /// request to it.
        /// </summary>
        private const string BaseUrl = "https://api.example.com/1/";

        /// <summary>
        /// Reads its arguments as name, value, name, value. For example, Params("Type", "Show",
        /// "ID", "42") gives Type=Show and ID=42, and no arguments give an empty map. An odd count
        /// makes pairs[i + 1] throw IndexOutOfRangeException on the last name.
        /// </summary>
        private static Dictionary<string, string> Params(params string[] pairs)
        {
            var parameters = new Dictionary<string, string>();

            for (int i = 0; i < pairs.Length; i += 2)
            {
                // The indexer is used rather than Add, so a repeated name overwrites the earlier
                // value instead of throwing.
                parameters[pairs[i]] = pairs[i + 1];
            }

            return parameters;
        }

        [Fact]
        public void EachQueryAnswersFromTheStore()
        {
            // The using block disposes the server even when an assertion throws.
            using (var server = new TwitterApi.TwitterApiServer(0))
            {
                server.Start();
                TwitterApi.Store store = server.Store;
                TwitterApi.User joe = store.UserNamed("joe");
                TwitterApi.User ann = store.UserNamed("ann");
                // The assertions below expect the follow request for protected bob to appear only
                // in joe's outgoing friendship list, which leaves Totals.Friends at 1 (ann).
                store.UserNamed("bob").Protected = true;
                // carl only needs to exist so that joe can block him.
                store.UserNamed("carl");
                TwitterApi.Status hello = store.Post(ann, "hello");
                // Every Send and query made through auth or twitterCtx acts as joe. The exception
                // is the direct message, which is signed in as ann.
                OAuthAuthorizer auth = SignIn(store, joe);
                var twitterCtx = TwitterContext_Accessor.AttachShadow(new TwitterContext(auth, server.BaseAddress + "1/", null));

                // the commands, as the library sends them
                Send(auth, server.BaseAddress + "1/favorites/create/" + hello.Id + ".xml");
                // follow=true is what the Show assertions later expect to see as notifications
                // enabled from joe toward ann.
                Send(auth, server.BaseAddress + "1/friendships/create/ann.xml", "follow", "true");
                // Names the user as a screen_name parameter rather than in the path, so both URL
                // forms of friendships/create are used.
                Send(auth, server.BaseAddress + "1/friendships/create.xml", "screen_name", "bob");
                Send(auth, server.BaseAddress + "1/blocks/create/carl.xml");
                // Signed with ann's own token, so the message counts as sent by ann to joe and
                // joe's SentTo query finds it with ann as sender.
                Send(SignIn(store, ann), server.BaseAddress + "1/direct_messages/new.xml", "user", "joe", "text", "hi joe");

                // Expected totals are Friends 1 (ann), Favorites 1 (ann's hello) and Updates 0,
                // because joe himself posted nothing.
                Totals totals = twitterCtx.Account.Where(a => a.Type == AccountType.Totals).Single().Totals;
                Blocks blocks = twitterCtx.Blocks.Where(b => b.Type == BlockingType.IDS).Single();
                // Count is only an upper bound; a single message exists, so Single succeeds.
                DirectMessage message = twitterCtx.DirectMessage.Where(d => d.Type == DirectMessageType.SentTo && d.Count == 5).Single();
                Favorites favorite = twitterCtx.Favorites.Where(f => f.Type == FavoritesType.Favorites).Single();
                Friendship friendship = twitterCtx.Friendship.Where(f => f.Type == FriendshipType.Show && f.TargetScreenName == "ann").Single();
                Friendship outgoing = twitterCtx.Friendship.Where(f => f.Type == FriendshipType.Outgoing).Single();
                Legal privacy = twitterCtx.Legal.Where(l => l.Type == LegalType.Privacy).Single();
                // QueryString is relative to the context's base URL. Result holds the raw answer
                // text, so it is checked by substring.
                Raw raw = twitterCtx.RawQuery.Where(r => r.QueryString == "help/test.xml").Single();

                Xunit.Assert.Equal(new[] { 1, 1, 0 }, new[] { totals.Friends, totals.Favorites, totals.Updates });
                // IDs come back as strings, so the store's numeric Id is compared in its ToString
                // form.
                Xunit.Assert.Equal(store.UserNamed("carl").Id.ToString(), blocks.IDs.Single());
                Xunit.Assert.Equal("hi joe", message.Text);
                Xunit.Assert.Equal("ann", message.Sender.ScreenName);
                Xunit.Assert.Equal("hello", favorite.Text);
                Xunit.Assert.True(friendship.SourceRelationship.Following);
                Xunit.Assert.True(friendship.SourceRelationship.NotificationsEnabled);
                // The target side's NotificationsEnabled is expected to be null, not false.
                Xunit.Assert.Null(friendship.TargetRelationship.NotificationsEnabled);
                Xunit.Assert.Equal(store.UserNamed("bob").Id.ToString(), outgoing.IDInfo.IDs.Single());
                Xunit.Assert.NotEmpty(privacy.Text);
                Xunit.Assert.Contains("<ok>true</ok>", raw.Result);

                // ToList forces the deferred query to run. The server's error answer for a user
                // that is not blocked surfaces as TwitterQueryException, with the parsed error
                // text in Response.
                var notBlocked = Xunit.Assert.Throws<TwitterQueryException>(() => twitterCtx.Blocks.Where(b => b.Type == BlockingType.Exists && b.ID == "ann").ToList());
                Xunit.Assert.Equal("You are not blocking this user.", notBlocked.Response.Error);
            }
        }

        /// <summary>
        /// Only OAuthToken differs from user to user: it is the token the store issued for that
        /// user, and the assertions rely on it to tell users apart. The other credential values are
        /// the same fixed strings for everyone.
        /// </summary>
        private static OAuthAuthorizer SignIn(TwitterApi.Store store, TwitterApi.User user)
        {
            return new OAuthAuthorizer
            {
                Credentials = new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret", OAuthToken = store.IssueAccessToken(user), AccessToken = "secret" }
            };
        }

        /// <summary>
        /// Pairs args into form parameters with Params and closes whatever Post returns without
        /// reading it, because only the change on the server matters here.
        /// </summary>
        private static void Send(OAuthAuthorizer auth, string url, params string[] args)
        {
            auth.Post(url, Params(args)).Close();
        }

        [Fact]
        public void GetParametersTakesTheMembersTheWhereClauseCompares()
        {
            // cursor is a captured variable. GetParameters evaluates it, so "-1" appears in the
            // map rather than the variable.
            string cursor = "-1";
            // f.IsFriend is used as a bare boolean and is not compared to anything, so it yields
            // no parameter. Enums map to their names ("Show") and numbers to their text ("2").
            Expression<Func<Friendship, bool>> friendship = f =>
                f.Type == FriendshipType.Show && f.SourceScreenName == "joe" && f.TargetUserID == "7" && f.Cursor == cursor && f.IsFriend;
            Expression<Func<Favorites, bool>> favorites = f => f.Type == FavoritesType.Favorites && f.ID == "joe" && f.Page == 2;

            Dictionary<string, string> friendshipParams = new FriendshipRequestProcessor<Friendship>().GetParameters(friendship);
            var favoritesProc = FavoritesRequestProcessor_Accessor<Favorites>.AttachShadow(new FavoritesRequestProcessor<Favorites>());

            Xunit.Assert.Equal(Params("Type", "Show", "SourceScreenName", "joe", "TargetUserID", "7", "Cursor", "-1"), friendshipParams);
            Xunit.Assert.Equal(Params("Type", "Favorites", "ID", "joe", "Page", "2"), favoritesProc.GetParameters(favorites));
        }

        [Fact]
        public void BuildUrlMakesEachTypesUrl()
        {
            var account = AccountRequestProcessor_Accessor<Account>.AttachShadow(new AccountRequestProcessor<Account> { BaseUrl = BaseUrl });
            var favorites = FavoritesRequestProcessor_Accessor<Favorites>.AttachShadow(new FavoritesRequestProcessor<Favorites> { BaseUrl = BaseUrl });
            var raw = RawRequestProcessor_Accessor<Raw>.AttachShadow(new RawRequestProcessor<Raw> { BaseUrl = BaseUrl });
            var help = HelpRequestProcessor_Accessor<bool>.AttachShadow(new HelpRequestProcessor<bool> { BaseUrl = BaseUrl });

            // BuildURL also stores the parsed type in Type, as the next assertion checks.
            Xunit.Assert.Equal(BaseUrl + "account/rate_limit_status.xml", account.BuildURL(Params("Type", "RateLimitStatus")));
            Xunit.Assert.Equal(AccountType.RateLimitStatus, account.Type);
            // Type is accepted as a numeric string as well as a name.
            Xunit.Assert.Equal(BaseUrl + "account/settings.xml", account.BuildURL(Params("Type", "3")));
            // The ID is escaped ("joe k" becomes joe%20k) and placed in the path, while Page
            // becomes the page query parameter.
            Xunit.Assert.Equal(BaseUrl + "favorites/joe%20k.xml?page=2", favorites.BuildURL(Params("Type", "Favorites", "ID", "joe k", "Page", "2")));
            // With no parameters the URL comes back unchanged, without a trailing "?".
            Xunit.Assert.Equal(BaseUrl + "favorites.xml", favorites.BuildFavoritesUrlParameters(Params(), BaseUrl + "favorites.xml"));
            // The leading slash of QueryString is not doubled against the slash at the end of the
            // base URL, yet the QueryString property keeps the text exactly as given.
            Xunit.Assert.Equal(BaseUrl + "statuses/public_timeline.xml?a=b", raw.BuildURL(Params("QueryString", "/statuses/public_timeline.xml?a=b")));
            Xunit.Assert.Equal("/statuses/public_timeline.xml?a=b", raw.QueryString);
            // The help processor accepts a null where clause, and the map it returns is enough to
            // build the test URL.
            Xunit.Assert.Equal(BaseUrl + "help/test.xml", help.BuildURL(help.GetParameters(null)));
            Xunit.Assert.Equal(
                BaseUrl + "blocks/exists/joe.xml?user_id=7",
                new BlocksRequestProcessor<Blocks> { BaseUrl = BaseUrl }.BuildURL(Params("Type", "Exists", "ID", "joe", "UserID", "7")));
            Xunit.Assert.Equal(
                BaseUrl + "blocks/blocking.xml?page=3",
                new BlocksRequestProcessor<Blocks> { BaseUrl = BaseUrl }.BuildURL(Params("Type", "Blocking", "Page", "3", "ID", "ignored")));
            Xunit.Assert.Equal(
                BaseUrl + "direct_messages/sent.xml?since_id=5&max_id=9&page=2&count=3",
                new DirectMessageRequestProcessor<DirectMessage> { BaseUrl = BaseUrl }.BuildURL(Params("Type", "SentBy", "SinceID", "5", "MaxID", "9", "Page", "2", "Count", "3")));
            Xunit.Assert.Equal(
                BaseUrl + "direct_messages/show/42.xml",
                new DirectMessageRequestProcessor<DirectMessage> { BaseUrl = BaseUrl }.BuildURL(Params("Type", "Show", "ID", "42", "Count", "3")));
            Xunit.Assert.Equal(
                BaseUrl + "friendships/exists.xml?user_a=joe&user_b=ann",
                new FriendshipRequestProcessor<Friendship> { BaseUrl = BaseUrl }.BuildURL(Params("Type", "Exists", "SubjectUser", "joe", "FollowingUser", "ann")));
            Xunit.Assert.Equal(
                BaseUrl + "friendships/lookup.xml?screen_name=ann%2Cbob",
                new FriendshipRequestProcessor<Friendship> { BaseUrl = BaseUrl }.BuildURL(Params("Type", "Lookup", "ScreenName", "ann,bob")));
            Xunit.Assert.Equal(
                BaseUrl + "legal/tos.xml",
                new LegalRequestProcessor<Legal> { BaseUrl = BaseUrl }.BuildURL(Params("Type", "TOS")));
        }

        [Fact]
        public void BuildUrlRefusesAQueryWithoutWhatItsTypeRequires()
        {
            var account = AccountRequestProcessor_Accessor<Account>.AttachShadow(new AccountRequestProcessor<Account> { BaseUrl = BaseUrl });
            var raw = RawRequestProcessor_Accessor<Raw>.AttachShadow(new RawRequestProcessor<Raw> { BaseUrl = BaseUrl });
            var friendship = new FriendshipRequestProcessor<Friendship> { BaseUrl = BaseUrl };

            // Each call lacks what its type needs: no Type at all, no QueryString, Exists or Show
            // without a user or ID, Exists with only one user, Show with only the source, Lookup
            // with no names, or a name that is not a legal-text type. The processors without a
            // BaseUrl still throw before the base would be used.
            Xunit.Assert.Throws<ArgumentException>(() => account.BuildURL(Params()));
            Xunit.Assert.Throws<ArgumentException>(() => raw.BuildURL(Params()));
            Xunit.Assert.Throws<ArgumentException>(() => new BlocksRequestProcessor<Blocks>().BuildURL(Params("Type", "Exists")));
            Xunit.Assert.Throws<ArgumentException>(() => new DirectMessageRequestProcessor<DirectMessage>().BuildURL(Params("Type", "Show")));
            Xunit.Assert.Throws<ArgumentException>(() => friendship.BuildURL(Params("Type", "Exists", "SubjectUser", "joe")));
            Xunit.Assert.Throws<ArgumentException>(() => friendship.BuildURL(Params("Type", "Show", "SourceScreenName", "joe")));
            Xunit.Assert.Throws<ArgumentException>(() => friendship.BuildURL(Params("Type", "Lookup")));
            Xunit.Assert.Throws<ArgumentException>(() => new LegalRequestProcessor<Legal>().BuildURL(Params("Type", "Cookies")));
        }

        [Fact]
        public void EmptyAnswersMakeNoRecordsAndHashAnswersAreKept()
        {
            // Empty answer text gives an empty result rather than an exception; the help processor
            // also accepts null.
            Xunit.Assert.Empty(AccountRequestProcessor_Accessor<Account>.AttachShadow(new AccountRequestProcessor<Account>()).ProcessResults(string.Empty));
            Xunit.Assert.Empty(FavoritesRequestProcessor_Accessor<Favorites>.AttachShadow(new FavoritesRequestProcessor<Favorites>()).ProcessResults(string.Empty));
            Xunit.Assert.Empty(HelpRequestProcessor_Accessor<bool>.AttachShadow(new HelpRequestProcessor<bool>()).ProcessResults(null));
            Xunit.Assert.Empty(RawRequestProcessor_Accessor<Raw>.AttachShadow(new RawRequestProcessor<Raw>()).ProcessResults(string.Empty));
            Xunit.Assert.Empty(new BlocksRequestProcessor<Blocks>().ProcessResults(string.Empty));
            Xunit.Assert.Empty(new DirectMessageRequestProcessor<DirectMessage>().ProcessResults(string.Empty));
            Xunit.Assert.Empty(new FriendshipRequestProcessor<Friendship>().ProcessResults(string.Empty));
            Xunit.Assert.Empty(new LegalRequestProcessor<Legal>().ProcessResults(string.Empty));

            // This has the shape of an error answer: a hash element holding the request path and
            // an error message.
            const string hash = "<hash><request>/1/x.xml</request><error>You are not blocking this user.</error></hash>";
            var blocks = new BlocksRequestProcessor<Blocks> { BaseUrl = BaseUrl };
            // BuildURL must run first. The Blocks processor keeps the screen name from it, and the
            // record built from the hash has ScreenName "bob" even though the hash does not
            // contain it.
            blocks.BuildURL(Params("Type", "Exists", "ScreenName", "bob"));
            Blocks noBlock = blocks.ProcessResults(hash).Single();
            // The account processor reads the same hash as an end-session status.
            Account ended = AccountRequestProcessor_Accessor<Account>.AttachShadow(new AccountRequestProcessor<Account>()).ProcessResults(hash).Single();

            Xunit.Assert.Equal("You are not blocking this user.", noBlock.NoBlock.Error);
            Xunit.Assert.Equal("bob", noBlock.ScreenName);
            // The hash has no user element, so User stays null.
            Xunit.Assert.Null(noBlock.User);
            Xunit.Assert.Equal("/1/x.xml", ended.EndSessionStatus.Request);
        }
    }
}
