/*
 * The stand-in's search route: the search API's Atom feed of the stored statuses that match the
 * query (q with its operators, and the advanced search's words, phrase, hashtag, people,
 * attitude, links, retweets, dates, ids, place and language), newest or most followed first,
 * a page at a time; past its own hourly limit per client (Store.SearchLimit) it answers 420
 * with a Retry-After.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        private const string SearchSite = "http://search.twitter.com/";
        private static readonly XNamespace atom = "http://www.w3.org/2005/Atom";
        private static readonly XNamespace openSearch = "http://a9.com/-/spec/opensearch/1.1/";
        private static readonly XNamespace twitterNs = "http://api.twitter.com/";
        private static readonly XNamespace google = "http://base.google.com/ns/1.0";

        [Route("GET", "search.atom")]
        private ApiResponse SearchAtom(ApiRequest request)
        {
            RateLimit limit = Store.RateLimitOf(request.User, 0, "search", Store.SearchLimit);

            if (limit.Remaining == 0)
            {
                ApiResponse refused = ApiResponse.Error((HttpStatusCode)420, request, "You have been rate limited. Enhance your calm.");
                refused.Headers["Retry-After"] = (limit.Reset - DateTimeOffset.UtcNow.ToUnixTimeSeconds()).ToString();
                return refused;
            }

            Store.RateLimitOf(request.User, 1, "search", Store.SearchLimit);

            // each test must hold; shown is the query as the feed names it
            var tests = new List<Func<Status, bool>>();
            var shown = new List<string>();
            string value;

            if (!string.IsNullOrEmpty(value = request["q"]))
            {
                tests.AddRange(ParseSearchQuery(value));
                shown.Add(value);
            }

            foreach (string word in SearchWords(request["ands"]))
            {
                tests.Add(HasWord(word));
                shown.Add(word);
            }

            if (!string.IsNullOrEmpty(value = request["phrase"]))
            {
                tests.Add(HasPhrase(value));
                shown.Add("\"" + value + "\"");
            }

            if (SearchWords(request["ors"]).Any())
            {
                List<Func<Status, bool>> any = SearchWords(request["ors"]).Select(HasWord).ToList();
                tests.Add(s => any.Any(test => test(s)));
                shown.Add(string.Join(" OR ", SearchWords(request["ors"])));
            }

            foreach (string word in SearchWords(request["nots"]))
            {
                Func<Status, bool> has = HasWord(word);
                tests.Add(s => !has(s));
                shown.Add("-" + word);
            }

            AddSearchTerm(tests, shown, "#", request["tag"]);
            AddSearchTerm(tests, shown, "from:", request["from"]);
            AddSearchTerm(tests, shown, "to:", request["to"]);
            AddSearchTerm(tests, shown, "@", request["ref"]);

            string geocode = request["geocode"];

            if (shown.Count == 0 && geocode == null)
            {
                throw new ApiException(HttpStatusCode.Forbidden, "You must enter a query.");
            }

            if (geocode != null)
            {
                tests.Add(NearTo(geocode));
            }

            switch (request["tude[]"])
            {
                case ":)":
                    tests.Add(s => s.Text.Contains(":)") || s.Text.Contains(":-)"));
                    break;
                case ":(":
                    tests.Add(s => s.Text.Contains(":(") || s.Text.Contains(":-("));
                    break;
                case "?":
                    tests.Add(s => s.Text.Contains("?"));
                    break;
            }

            if (request["filter[]"] == "links")
            {
                tests.Add(HasLink);
            }

            if (request["include[]"] != "retweets")
            {
                tests.Add(s => !s.Text.StartsWith("RT @"));
            }

            string lang = request["lang"];

            if (lang != null && lang != "en")
            {
                // every stored status is in English
                tests.Add(s => false);
            }

            DateTime since = request.GetDay("since", DateTime.MinValue);
            DateTime until = request.GetDay("until", DateTime.MaxValue);
            ulong sinceId = request.GetULong("since_id", 0);
            ulong maxId = request.GetULong("max_id", ulong.MaxValue);
            tests.Add(s => s.CreatedAt >= since && s.CreatedAt < until && s.Id > sinceId && s.Id <= maxId);

            int rpp = (int)request.GetULong("rpp", 15);
            int page = (int)Math.Max(1, request.GetULong("page", 1));
            string warning = null;

            if (rpp > 100)
            {
                rpp = 100;
                warning = "adjusted rpp, it was larger than 100";
            }

            bool popular = request["result_type"] == "popular";
            List<Status> found;

            lock (Store)
            {
                IEnumerable<Status> matches = Store.Statuses.Values.Where(s => tests.All(test => test(s))).Reverse();
                found = (popular ? matches.OrderByDescending(s => Store.FollowersOf(s.User).Count()) : matches).ToList();
            }

            string query = string.Join(" ", shown);
            var feed = new XElement(atom + "feed",
                new XAttribute(XNamespace.Xmlns + "openSearch", openSearch),
                new XAttribute(XNamespace.Xmlns + "twitter", twitterNs),
                new XAttribute(XNamespace.Xmlns + "google", google),
                new XAttribute(XNamespace.Xml + "lang", "en-US"),
                new XElement(atom + "id", "tag:search.twitter.com,2005:search/" + query),
                AtomLink("text/html", SearchSite + "search?q=" + Uri.EscapeDataString(query), "alternate"),
                AtomLink("application/atom+xml", SearchSite + "search.atom?" + AtomQueryString(request.Params), "self"),
                new XElement(atom + "title", query + " - Twitter Search"),
                AtomLink("application/opensearchdescription+xml", SearchSite + "opensearch.xml", "search"),
                AtomLink("application/atom+xml", SearchSite + "search.atom?q=" + Uri.EscapeDataString(query) + "&since_id=" + (found.Count > 0 ? found.Max(s => s.Id) : sinceId), "refresh"),
                warning == null ? null : new XElement(twitterNs + "warning", warning),
                new XElement(atom + "updated", IsoDate(found.Count > 0 ? found.Max(s => s.CreatedAt) : DateTime.UtcNow)),
                new XElement(openSearch + "itemsPerPage", rpp),
                lang == null ? null : new XElement(openSearch + "language", lang));

            if (found.Count > page * rpp)
            {
                var next = new Dictionary<string, string>(request.Params);
                next["page"] = (page + 1).ToString(CultureInfo.InvariantCulture);
                feed.Add(AtomLink("application/atom+xml", SearchSite + "search.atom?" + AtomQueryString(next), "next"));
            }

            bool showUser = request["show_user"] == "true";

            lock (Store)
            {
                feed.Add(found.Skip((page - 1) * rpp).Take(rpp).Select(s => AtomEntry(s, showUser, popular)));
            }

            ApiResponse response = ApiResponse.Xml(feed);
            response.ContentType = "application/atom+xml; charset=utf-8";
            return response;
        }

        private static XElement AtomEntry(Status status, bool showUser, bool popular)
        {
            string title = showUser ? status.User.ScreenName + ": " + status.Text : status.Text;

            // Every entry has an empty twitter:geo, a source of web and a lang of en, whatever the
            // status holds; Twitter's search feed gives each status its own source and language,
            // and its coordinates when it has them.
            return new XElement(atom + "entry",
                new XElement(atom + "id", "tag:search.twitter.com,2005:" + status.Id),
                new XElement(atom + "published", IsoDate(status.CreatedAt)),
                AtomLink("text/html", "http://twitter.com/" + status.User.ScreenName + "/statuses/" + status.Id, "alternate"),
                new XElement(atom + "title", title),
                new XElement(atom + "content", new XAttribute("type", "html"), HttpUtility.HtmlEncode(title)),
                new XElement(atom + "updated", IsoDate(status.CreatedAt)),
                AtomLink("image/png", status.User.ProfileImageUrl, "image"),
                new XElement(twitterNs + "geo"),
                new XElement(twitterNs + "metadata", new XElement(twitterNs + "result_type", popular ? "popular" : "recent")),
                new XElement(twitterNs + "source", "web"),
                new XElement(twitterNs + "lang", "en"),
                new XElement(atom + "author",
                    new XElement(atom + "name", status.User.ScreenName + " (" + status.User.Name + ")"),
                    new XElement(atom + "uri", "http://twitter.com/" + status.User.ScreenName)),
                new XElement(google + "location", status.User.Location));
        }

        /// <summary>
        /// The tests of a q: its terms must all hold, save those joined by OR, of which one must.
        /// A term is a word, "a phrase", #hashtag, @mention, from:user, to:user or filter:links;
        /// a leading - negates it.
        /// </summary>
        private static IEnumerable<Func<Status, bool>> ParseSearchQuery(string q)
        {
            var clauses = new List<List<Func<Status, bool>>>();
            bool or = false;

            foreach (Match token in Regex.Matches(q, "-?\"[^\"]*\"|\\S+"))
            {
                if (token.Value == "OR")
                {
                    or = clauses.Count > 0;
                    continue;
                }

                if (or)
                {
                    clauses.Last().Add(SearchTerm(token.Value));
                }
                else
                {
                    clauses.Add(new List<Func<Status, bool>> { SearchTerm(token.Value) });
                }

                or = false;
            }

            return clauses.Select(clause => (Func<Status, bool>)(s => clause.Any(test => test(s))));
        }

        private static Func<Status, bool> SearchTerm(string term)
        {
            if (term.Length > 1 && term[0] == '-')
            {
                Func<Status, bool> positive = SearchTerm(term.Substring(1));
                return s => !positive(s);
            }

            if (term.StartsWith("\""))
            {
                return HasPhrase(term.Trim('"'));
            }

            if (term.StartsWith("from:"))
            {
                string name = term.Substring(5);
                return s => s.User.ScreenName.Equals(name, StringComparison.OrdinalIgnoreCase);
            }

            if (term.StartsWith("to:"))
            {
                var to = new Regex("^@" + Regex.Escape(term.Substring(3)) + "(?!\\w)", RegexOptions.IgnoreCase);
                return s => to.IsMatch(s.Text);
            }

            if (term == "filter:links")
            {
                return HasLink;
            }

            return HasWord(term);
        }

        private static void AddSearchTerm(List<Func<Status, bool>> tests, List<string> shown, string prefix, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                string term = prefix + (value.StartsWith(prefix) ? value.Substring(prefix.Length) : value);
                tests.Add(SearchTerm(term));
                shown.Add(term);
            }
        }

        private static IEnumerable<string> SearchWords(string words)
        {
            return (words ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// The word (or #hashtag, @mention) stands alone in the text, in any case; a word also
        /// finds its hashtag, but not a mention
        /// </summary>
        private static Func<Status, bool> HasWord(string word)
        {
            var pattern = new Regex("(?<![\\w@])" + Regex.Escape(word) + "(?!\\w)", RegexOptions.IgnoreCase);
            return s => pattern.IsMatch(s.Text);
        }

        private static Func<Status, bool> HasPhrase(string phrase)
        {
            return s => s.Text.IndexOf(phrase, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool HasLink(Status status)
        {
            return status.Text.Contains("http://") || status.Text.Contains("https://");
        }

        /// <summary>
        /// The author's location is a known place within the radius of "latitude,longitude,radius(mi|km)"
        /// </summary>
        private Func<Status, bool> NearTo(string geocode)
        {
            Match match = Regex.Match(geocode, @"^(-?[\d.]+),(-?[\d.]+),([\d.]+)(mi|km)$");

            if (!match.Success)
            {
                throw new ApiException(HttpStatusCode.BadRequest, "Invalid geocode, expected latitude,longitude,radius with mi or km.");
            }

            double lat = double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            double lng = double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
            double km = double.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture) * (match.Groups[4].Value == "mi" ? 1.609344 : 1);

            // Only the author's profile location is tested here, looked up by name among the
            // store's places, so a status's own coordinates never count; Twitter's search uses a
            // status's geotag first and falls back to the profile location.
            return s =>
            {
                Place place = s.User.Location == null ? null : Store.PlaceNamed(s.User.Location);
                return place != null && place.DistanceTo(lat, lng) <= km;
            };
        }

        private static XElement AtomLink(string type, string href, string rel)
        {
            return new XElement(atom + "link", new XAttribute("type", type), new XAttribute("href", href), new XAttribute("rel", rel));
        }

        /// <summary>
        /// A date as the search feed and the trends write it
        /// </summary>
        private static string IsoDate(DateTime date)
        {
            return date.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
        }

        private static string AtomQueryString(Dictionary<string, string> parameters)
        {
            return string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
        }
    }
}
