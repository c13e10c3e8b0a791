using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Search requests
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class SearchRequestProcessor<T> : IRequestProcessor<T>
    {
        private static readonly XNamespace atom = "http://www.w3.org/2005/Atom";
        private static readonly XNamespace openSearch = "http://a9.com/-/spec/opensearch/1.1/";
        private static readonly XNamespace twitter = "http://api.twitter.com/";
        private static readonly XNamespace google = "http://base.google.com/ns/1.0";

        /// <summary>
        /// Base URL of the requests (the search API's)
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Kind of search
        /// </summary>
        public SearchType Type { get; set; }

        /// <summary>
        /// Search text, which may use the search operators
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// Language of the statuses (ISO 639-1)
        /// </summary>
        public string SearchLanguage { get; set; }

        /// <summary>
        /// Language of the query (only ja has an effect)
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// Statuses a page (at most 100)
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// Page number
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Statuses from this day on
        /// </summary>
        public DateTime Since { get; set; }

        /// <summary>
        /// Statuses before this day
        /// </summary>
        public DateTime Until { get; set; }

        /// <summary>
        /// Statuses after this ID
        /// </summary>
        public ulong SinceID { get; set; }

        /// <summary>
        /// Statuses up to this ID
        /// </summary>
        public ulong MaxID { get; set; }

        /// <summary>
        /// Statuses near a place: "latitude,longitude,radius" with the radius in mi or km
        /// </summary>
        public string GeoCode { get; set; }

        /// <summary>
        /// Puts the author's screen name before each status
        /// </summary>
        public bool ShowUser { get; set; }

        /// <summary>
        /// Recent, popular or mixed statuses
        /// </summary>
        public ResultType ResultType { get; set; }

        /// <summary>
        /// Statuses with this exact phrase
        /// </summary>
        public string WordPhrase { get; set; }

        /// <summary>
        /// Statuses with all of these words
        /// </summary>
        public string WordAnd { get; set; }

        /// <summary>
        /// Statuses with any of these words
        /// </summary>
        public string WordOr { get; set; }

        /// <summary>
        /// Statuses without these words
        /// </summary>
        public string WordNot { get; set; }

        /// <summary>
        /// Statuses with this hashtag
        /// </summary>
        public string Hashtag { get; set; }

        /// <summary>
        /// Statuses from this person
        /// </summary>
        public string PersonFrom { get; set; }

        /// <summary>
        /// Statuses to this person
        /// </summary>
        public string PersonTo { get; set; }

        /// <summary>
        /// Statuses that mention this person
        /// </summary>
        public string PersonReference { get; set; }

        /// <summary>
        /// Statuses of this attitude
        /// </summary>
        public Attitude Attitude { get; set; }

        /// <summary>
        /// Only statuses with links
        /// </summary>
        public bool WithLinks { get; set; }

        /// <summary>
        /// Retweets too
        /// </summary>
        public bool WithRetweets { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Search>(
                lambdaExpression.Body,
                new List<string>
                {
                    "Type",
                    "Query",
                    "SearchLanguage",
                    "Locale",
                    "PageSize",
                    "Page",
                    "Since",
                    "Until",
                    "SinceID",
                    "MaxID",
                    "GeoCode",
                    "ShowUser",
                    "ResultType",
                    "WordPhrase",
                    "WordAnd",
                    "WordOr",
                    "WordNot",
                    "Hashtag",
                    "PersonFrom",
                    "PersonTo",
                    "PersonReference",
                    "Attitude",
                    "WithLinks",
                    "WithRetweets"
                }).Parameters;
        }

        /// <summary>
        /// Builds the request URL from the parameters
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<SearchType>(parameters);

            return BuildSearchUrlParameters(parameters, BaseUrl + "search.atom");
        }

        /// <summary>
        /// Adds the search parameters to the URL and keeps them for the records
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <param name="url">URL without a query string</param>
        /// <returns>The URL with its query string</returns>
        public string BuildSearchUrlParameters(Dictionary<string, string> parameters, string url)
        {
            string[] terms = { "Query", "WordPhrase", "WordAnd", "WordOr", "Hashtag", "PersonFrom", "PersonTo", "PersonReference", "GeoCode" };

            if (!terms.Any(term => parameters.ContainsKey(term) && !string.IsNullOrEmpty(parameters[term])))
            {
                throw new ArgumentException("You must search for something: Query, a word, hashtag or person, or a GeoCode.", "Query");
            }

            var urlParams = new List<KeyValuePair<string, string>>();
            string value;

            Query = RequestProcessorHelper.AddUrlParameter(parameters, "Query", "q", urlParams);
            SearchLanguage = RequestProcessorHelper.AddUrlParameter(parameters, "SearchLanguage", "lang", urlParams);
            Locale = RequestProcessorHelper.AddUrlParameter(parameters, "Locale", "locale", urlParams);

            if (parameters.TryGetValue("PageSize", out value))
            {
                PageSize = int.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("rpp", value));
            }

            if (parameters.TryGetValue("Page", out value))
            {
                Page = int.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("page", value));
            }

            if (parameters.TryGetValue("Since", out value))
            {
                Since = DateTime.Parse(value, CultureInfo.InvariantCulture);
                urlParams.Add(new KeyValuePair<string, string>("since", Since.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
            }

            if (parameters.TryGetValue("Until", out value))
            {
                Until = DateTime.Parse(value, CultureInfo.InvariantCulture);
                urlParams.Add(new KeyValuePair<string, string>("until", Until.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
            }

            if (parameters.TryGetValue("SinceID", out value))
            {
                SinceID = ulong.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("since_id", value));
            }

            if (parameters.TryGetValue("MaxID", out value))
            {
                MaxID = ulong.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("max_id", value));
            }

            GeoCode = RequestProcessorHelper.AddUrlParameter(parameters, "GeoCode", "geocode", urlParams);

            if (parameters.TryGetValue("ShowUser", out value))
            {
                ShowUser = bool.Parse(value);

                if (ShowUser)
                {
                    urlParams.Add(new KeyValuePair<string, string>("show_user", "true"));
                }
            }

            if (parameters.TryGetValue("ResultType", out value))
            {
                ResultType = RequestProcessorHelper.ParseQueryEnumType<ResultType>(value);
                urlParams.Add(new KeyValuePair<string, string>("result_type", ResultType.ToString().ToLowerInvariant()));
            }

            WordPhrase = RequestProcessorHelper.AddUrlParameter(parameters, "WordPhrase", "phrase", urlParams);
            WordAnd = RequestProcessorHelper.AddUrlParameter(parameters, "WordAnd", "ands", urlParams);
            WordOr = RequestProcessorHelper.AddUrlParameter(parameters, "WordOr", "ors", urlParams);
            WordNot = RequestProcessorHelper.AddUrlParameter(parameters, "WordNot", "nots", urlParams);
            Hashtag = RequestProcessorHelper.AddUrlParameter(parameters, "Hashtag", "tag", urlParams);
            PersonFrom = RequestProcessorHelper.AddUrlParameter(parameters, "PersonFrom", "from", urlParams);
            PersonTo = RequestProcessorHelper.AddUrlParameter(parameters, "PersonTo", "to", urlParams);
            PersonReference = RequestProcessorHelper.AddUrlParameter(parameters, "PersonReference", "ref", urlParams);

            if (parameters.TryGetValue("Attitude", out value))
            {
                Attitude = RequestProcessorHelper.ParseQueryEnumType<Attitude>(value);
                string tude = Attitude == Attitude.Positive ? ":)" : Attitude == Attitude.Negative ? ":(" : "?";
                urlParams.Add(new KeyValuePair<string, string>("tude[]", tude));
            }

            if (parameters.TryGetValue("WithLinks", out value))
            {
                WithLinks = bool.Parse(value);

                if (WithLinks)
                {
                    urlParams.Add(new KeyValuePair<string, string>("filter[]", "links"));
                }
            }

            if (parameters.TryGetValue("WithRetweets", out value))
            {
                WithRetweets = bool.Parse(value);

                if (WithRetweets)
                {
                    urlParams.Add(new KeyValuePair<string, string>("include[]", "retweets"));
                }
            }

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// Turns the Atom answer into one record that holds the feed
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrWhiteSpace(responseXml))
            {
                return new List<T>();
            }

            XElement feed = XElement.Parse(responseXml);

            var search = new Search
            {
                Type = Type,
                Query = Query,
                SearchLanguage = SearchLanguage,
                Locale = Locale,
                PageSize = PageSize,
                Page = Page,
                Since = Since,
                Until = Until,
                SinceID = SinceID,
                MaxID = MaxID,
                GeoCode = GeoCode,
                ShowUser = ShowUser,
                ResultType = ResultType,
                WordPhrase = WordPhrase,
                WordAnd = WordAnd,
                WordOr = WordOr,
                WordNot = WordNot,
                Hashtag = Hashtag,
                PersonFrom = PersonFrom,
                PersonTo = PersonTo,
                PersonReference = PersonReference,
                Attitude = Attitude,
                WithLinks = WithLinks,
                WithRetweets = WithRetweets,

                ID = (string)feed.Element(atom + "id"),
                Alternate = Link(feed, "alternate"),
                Self = Link(feed, "self"),
                Title = (string)feed.Element(atom + "title"),
                Search = Link(feed, "search"),
                Refresh = Link(feed, "refresh"),
                Updated = Date(feed.Element(atom + "updated")),
                ItemsPerPage = (int?)feed.Element(openSearch + "itemsPerPage") ?? 0,
                Language = (string)feed.Element(openSearch + "language"),
                Next = Link(feed, "next"),
                TwitterWarning = (string)feed.Element(twitter + "warning"),
                Entries = feed.Elements(atom + "entry").Select(CreateEntry).ToList()
            };

            return new List<Search> { search }.OfType<T>().ToList();
        }

        private static AtomEntry CreateEntry(XElement entry)
        {
            XElement author = entry.Element(atom + "author");
            XElement metadata = entry.Element(twitter + "metadata");

            return new AtomEntry
            {
                ID = (string)entry.Element(atom + "id"),
                Published = Date(entry.Element(atom + "published")),
                Alternate = Link(entry, "alternate"),
                Title = (string)entry.Element(atom + "title"),
                Content = (string)entry.Element(atom + "content"),
                Updated = Date(entry.Element(atom + "updated")),
                Image = Link(entry, "image"),
                Source = (string)entry.Element(twitter + "source"),
                Language = (string)entry.Element(twitter + "lang"),
                Location = (string)entry.Element(google + "location"),
                ResultType = metadata == null ? null : (string)metadata.Element(twitter + "result_type"),
                Author = author == null
                    ? null
                    : new AtomAuthor
                    {
                        Name = (string)author.Element(atom + "name"),
                        URI = (string)author.Element(atom + "uri")
                    }
            };
        }

        /// <summary>
        /// The href of the element's link of the given relation, or null
        /// </summary>
        private static string Link(XElement element, string rel)
        {
            return element.Elements(atom + "link")
                .Where(link => (string)link.Attribute("rel") == rel)
                .Select(link => (string)link.Attribute("href"))
                .FirstOrDefault();
        }

        /// <summary>
        /// An Atom date (2009-05-07T03:27:55Z) in UTC, or the default when absent
        /// </summary>
        private static DateTime Date(XElement date)
        {
            return date == null || string.IsNullOrEmpty(date.Value)
                ? DateTime.MinValue
                : DateTime.Parse(date.Value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
        }
    }
}
