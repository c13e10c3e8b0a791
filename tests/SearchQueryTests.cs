/*
 * Runs LINQ queries through a TwitterContext against an in-process TwitterApiServer, and also
 * checks the URLs that the request processors build. The constructor starts the server and seeds
 * its Store with three users, follow links, three posts, a list and a saved search. It then signs
 * the context in as ann with an access token issued by the store, and Dispose stops the server.
 * xUnit builds a fresh instance for each test, so every test gets its own server and store. The
 * URL and empty-answer tests build processors directly and never touch the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LinqToTwitter;
using TwitterApi;
using Xunit;

namespace LinqToTwitterTests
{
    public class SearchQueryTests : IDisposable
    {
        /// <summary>
        /// Used only as a prefix in the URL tests; nothing is sent to it.
        /// </summary>
        private const string Base = "http://127.0.0.1/1/";
        /// <summary>
        /// Constructed with 0. The tests read the address from server.BaseAddress rather than
        /// assuming a port.
        /// </summary>
        private readonly TwitterApiServer server = new TwitterApiServer(0);
        private readonly TwitterContext_Accessor twitter;
        /// <summary>
        /// The ids assigned by the store are kept so that assertions don't depend on their values.
        /// </summary>
        private readonly ulong bobId, catId;

        public SearchQueryTests()
        {
            server.Start();
            Store store = server.Store;
            var ann = store.UserNamed("ann");
            var bob = store.UserNamed("bob");
            var cat = store.UserNamed("cat");
            bobId = bob.Id;
            catId = cat.Id;
            // The single geocode search result depends on bob having this location.
            bob.Location = "San Francisco";
            // ann follows bob and then cat, but the friends query expects cat's id before bob's,
            // the reverse of the order they were added.
            ann.Following.Add(bob.Id);
            ann.Following.Add(cat.Id);
            bob.Following.Add(ann.Id);
            // bob's post has the hashtag, a smiley and a link. cat's mentions ann and asks a
            // question. ann's is a retweet of bob's text.
            store.Post(bob, "Loving #linq today :) http://x.co");
            store.Post(cat, "@ann is linq fast?");
            store.Post(ann, "RT @bob Loving #linq today");
            // The name "Good Friends" is queried later as the slug "good-friends".
            var list = new UserList { Id = store.NextId(), Owner = ann, Name = "Good Friends", Mode = "public", Description = "" };
            list.Members.Add(bob.Id);
            store.Lists[list.Id] = list;
            var saved = new TwitterApi.SavedSearch { Id = store.NextId(), Owner = ann, Query = "#linq", CreatedAt = DateTime.UtcNow };
            store.SavedSearches[saved.Id] = saved;

            // The OAuthToken is issued by the store for ann, so every query runs as ann.
            var credentials = new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret", OAuthToken = store.IssueAccessToken(ann), AccessToken = "x" };
            // The context gets the server's 1/ path and its root address. The search URL test
            // builds search.atom from the root.
            twitter = TwitterContext_Accessor.AttachShadow(
                new TwitterContext(new PinAuthorizer { Credentials = credentials }, server.BaseAddress + "1/", server.BaseAddress));
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void EachQueryAnswersFromTheStore()
        {
            // Only bob's post comes back, although ann's retweet also has #linq. Setting
            // WithRetweets below raises the count to 2.
            Search search = twitter.Search.Where(s => s.Type == SearchType.Search && s.Hashtag == "linq").Single();
            Assert.Equal("bob (bob)", search.Entries.Single().Author.Name);
            Assert.Equal("#linq - Twitter Search", search.Title);

            SocialGraph friends = twitter.SocialGraph.Where(g => g.Type == SocialGraphType.Friends && g.ScreenName == "ann").Single();
            Assert.Equal(new[] { catId.ToString(), bobId.ToString() }, friends.IDs);

            // ListID takes the slug rather than the numeric store id.
            List members = twitter.List.Where(l => l.Type == ListType.Members && l.ScreenName == "ann" && l.ListID == "good-friends").Single();
            Assert.Equal("bob", members.Users.Single().ScreenName);

            LinqToTwitter.SavedSearch saved = twitter.SavedSearch.Where(s => s.Type == SavedSearchType.Searches).Single();
            Assert.Equal("#linq", saved.Query);

            // The expected names and their order are exactly these four words.
            List<Trend> trends = twitter.Trends.Where(t => t.Type == TrendType.Current && t.ExcludeHashtags == true).ToList();
            Assert.Equal(new[] { "Loving", "today", "fast", "linq" }, trends.Select(t => t.Name));

            // A reverse lookup at city granularity returns the city and its enclosing places. The
            // first place's ContainedWithin names the second.
            Geo geo = twitter.Geo.Where(g => g.Type == GeoType.Reverse && g.Latitude == 37.78 && g.Longitude == -122.4 && g.Granularity == "city").Single();
            Assert.Equal(new[] { "San Francisco", "California", "United States" }, geo.Places.Select(p => p.Name));
            Assert.Equal("California", geo.Places[0].ContainedWithin.Name);
        }

        [Fact]
        public void SearchTermsNarrowTheAnswer()
        {
            Assert.Equal(2, twitter.Search.Where(s => s.Type == SearchType.Search && s.Hashtag == "linq" && s.WithRetweets == true).Single().Entries.Count);
            // Plain "linq" gives two entries, and adding "-#linq" removes the tagged post, leaving
            // one.
            Assert.Equal(2, twitter.Search.Where(s => s.Type == SearchType.Search && s.Query == "linq").Single().Entries.Count);
            Assert.Equal(1, twitter.Search.Where(s => s.Type == SearchType.Search && s.Query == "linq -#linq").Single().Entries.Count);
            // PersonTo ann combined with the Question attitude selects cat's post only.
            Assert.Equal("cat (cat)", twitter.Search.Where(s => s.Type == SearchType.Search && s.PersonTo == "ann" && s.Attitude == Attitude.Question).Single().Entries.Single().Author.Name);
            Assert.Single(twitter.Search.Where(s => s.Type == SearchType.Search && s.WordOr == "fast today" && s.WithLinks == true).Single().Entries);
            Assert.Single(twitter.Search.Where(s => s.Type == SearchType.Search && s.GeoCode == "37.77,-122.42,5mi").Single().Entries);
            // Adding a SearchLanguage of "ja" to the same query leaves no entries.
            Assert.Empty(twitter.Search.Where(s => s.Type == SearchType.Search && s.Query == "linq" && s.SearchLanguage == "ja").Single().Entries);
        }

        [Fact]
        public void SearchUrlCarriesEveryTermAndNeedsOne()
        {
            // The processor is built directly, and BuildURL takes each query property as a name
            // and string value.
            var reqProc = SearchRequestProcessor_Accessor<Search>.AttachShadow(new SearchRequestProcessor<Search> { BaseUrl = "http://127.0.0.1/" });

            string url = reqProc.BuildURL(new Dictionary<string, string>
            {
                { "Type", "Search" }, { "Query", "a b" }, { "PageSize", "5" }, { "Since", "05/07/2009 00:00:00" },
                { "ResultType", "Popular" }, { "WordPhrase", "x y" }, { "PersonFrom", "bob" }, { "Attitude", "Negative" },
                { "WithLinks", "True" }, { "WithRetweets", "False" }, { "ShowUser", "True" }
            });

            // Terms come out in the order shown here, not in dictionary order. Spaces are encoded
            // as %20, Since keeps only its date part in year-month-day form, and booleans are
            // lower-case. WithRetweets False adds no term.
            Assert.Equal(
                "http://127.0.0.1/search.atom?q=a%20b&rpp=5&since=2009-05-07&show_user=true&result_type=popular&phrase=x%20y&from=bob&tude%5B%5D=%3A%28&filter%5B%5D=links",
                url);
            // BuildURL also stores the parsed values back on the processor.
            Assert.Equal(Attitude.Negative, reqProc.Attitude);
            Assert.Equal(new DateTime(2009, 5, 7), reqProc.Since);
            // Type plus WordNot alone is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => reqProc.BuildURL(new Dictionary<string, string> { { "Type", "Search" }, { "WordNot", "x" } }));
        }

        [Fact]
        public void UrlsFollowTheQueryType()
        {
            var graph = SocialGraphRequestProcessor_Accessor<SocialGraph>.AttachShadow(new SocialGraphRequestProcessor<SocialGraph> { BaseUrl = Base });
            // The ID goes into the path and the Cursor into the query string; user_id and page on
            // the next line go to the query.
            Assert.Equal(Base + "friends/ids/ann.xml?cursor=-1", graph.BuildURL(new Dictionary<string, string> { { "Type", "Friends" }, { "ID", "ann" }, { "Cursor", "-1" } }));
            Assert.Equal(Base + "followers/ids.xml?user_id=7&page=2", graph.BuildSocialGraphFollowersUrl(new Dictionary<string, string> { { "UserID", "7" }, { "Page", "2" } }));

            var lists = new ListRequestProcessor<List> { BaseUrl = Base };
            // List URLs carry the screen name as a path segment.
            Assert.Equal(Base + "ann/lists.xml?cursor=-1", lists.BuildURL(new Dictionary<string, string> { { "Type", "Lists" }, { "ScreenName", "ann" }, { "Cursor", "-1" } }));
            Assert.Equal(Base + "ann/lists/5/statuses.xml?since_id=3&per_page=2", lists.BuildURL(new Dictionary<string, string> { { "Type", "Statuses" }, { "ScreenName", "ann" }, { "ListID", "5" }, { "SinceID", "3" }, { "PerPage", "2" } }));
            // IsSubscribed places the ListID and the subscriber's ID as path segments, not query
            // terms.
            Assert.Equal(Base + "ann/5/subscribers/bob.xml", lists.BuildURL(new Dictionary<string, string> { { "Type", "IsSubscribed" }, { "ScreenName", "ann" }, { "ListID", "5" }, { "ID", "bob" } }));
            // All uses a screen_name query term instead of a path segment.
            Assert.Equal(Base + "lists/all.xml?screen_name=ann", lists.BuildURL(new Dictionary<string, string> { { "Type", "All" }, { "ScreenName", "ann" } }));
            // IsMember without an ID is refused.
            Assert.Throws<ArgumentException>(() => lists.BuildURL(new Dictionary<string, string> { { "Type", "IsMember" }, { "ScreenName", "ann" }, { "ListID", "5" } }));

            var geo = new GeoRequestProcessor<Geo> { BaseUrl = Base };
            // geo/id puts the place ID in the path; search sends Query and ContainedWithin as
            // query terms.
            Assert.Equal(Base + "geo/id/7a.xml", geo.BuildURL(new Dictionary<string, string> { { "Type", "ID" }, { "ID", "7a" } }));
            Assert.Equal(Base + "geo/search.xml?query=Lon&contained_within=6a", geo.BuildURL(new Dictionary<string, string> { { "Type", "Search" }, { "Query", "Lon" }, { "ContainedWithin", "6a" } }));
            // Nearby with a Latitude but no Longitude is refused.
            Assert.Throws<ArgumentException>(() => geo.BuildURL(new Dictionary<string, string> { { "Type", "Nearby" }, { "Latitude", "1" } }));

            var trends = new TrendRequestProcessor<Trend> { BaseUrl = Base };
            // Weekly trends reduce the Date to its date part and turn ExcludeHashtags True into
            // exclude=hashtags.
            Assert.Equal(Base + "trends/weekly.xml?date=2009-05-07&exclude=hashtags", trends.BuildURL(new Dictionary<string, string> { { "Type", "Weekly" }, { "Date", "05/07/2009 00:00:00" }, { "ExcludeHashtags", "True" } }));
            // Location with no other parameter is refused.
            Assert.Throws<ArgumentException>(() => trends.BuildURL(new Dictionary<string, string> { { "Type", "Location" } }));

            var saved = new SavedSearchRequestProcessor<LinqToTwitter.SavedSearch> { BaseUrl = Base };
            Assert.Equal(Base + "saved_searches/show/9.xml", saved.BuildURL(new Dictionary<string, string> { { "Type", "Show" }, { "ID", "9" } }));
            // A dictionary with no Type is refused.
            Assert.Throws<ArgumentException>(() => saved.BuildURL(new Dictionary<string, string> { { "ID", "9" } }));
        }

        [Fact]
        public void EmptyAnswersMakeNoRecordsAndRefusalsThrow()
        {
            // Every processor turns an empty response into an empty collection instead of
            // throwing.
            Assert.Empty(SearchRequestProcessor_Accessor<Search>.AttachShadow(new SearchRequestProcessor<Search>()).ProcessResults(string.Empty));
            Assert.Empty(SocialGraphRequestProcessor_Accessor<SocialGraph>.AttachShadow(new SocialGraphRequestProcessor<SocialGraph>()).ProcessResults(string.Empty));
            Assert.Empty(new ListRequestProcessor<List>().ProcessResults(string.Empty));
            Assert.Empty(new GeoRequestProcessor<Geo>().ProcessResults(string.Empty));
            Assert.Empty(new TrendRequestProcessor<Trend>().ProcessResults(string.Empty));
            Assert.Empty(new SavedSearchRequestProcessor<LinqToTwitter.SavedSearch>().ProcessResults(string.Empty));

            // cat is not a member of ann's list, so the query throws TwitterQueryException, and
            // its message includes "not a member".
            var error = Assert.Throws<TwitterQueryException>(() =>
                twitter.List.Where(l => l.Type == ListType.IsMember && l.ScreenName == "ann" && l.ListID == "good-friends" && l.ID == "cat").ToList());
            Assert.Contains("not a member", error.Message);
        }
    }
}
