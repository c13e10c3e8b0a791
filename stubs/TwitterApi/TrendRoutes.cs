/*
 * The stand-in's trend routes: the topics (hashtags and words) that most stored statuses share,
 * now, by hour of a day, by day of a week and by location, and the locations trends are kept for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        private const int TrendCount = 10;

        private static readonly HashSet<string> stopWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "about", "after", "again", "also", "been", "from", "have", "here", "just", "like", "more", "only",
            "over", "some", "than", "that", "their", "them", "then", "there", "they", "this", "very", "want",
            "were", "what", "when", "where", "which", "will", "with", "would", "your"
        };

        [Route("GET", "1/trends.xml")]
        private ApiResponse Trends(ApiRequest request)
        {
            // This stub counts every stored status of any age, and 1/trends.xml ignores
            // exclude=hashtags. Twitter's trends instead cover topics that are popular right now.
            return TrendAnswer(new[] { TrendGroup(DateTime.MinValue, DateTime.MaxValue, DateTime.UtcNow, false, null) });
        }

        [Route("GET", "1/trends/{what}.xml")]
        private ApiResponse TrendsOf(ApiRequest request)
        {
            DateTime now = DateTime.UtcNow;
            bool noTags = request["exclude"] == "hashtags";
            string what = request["what"];

            switch (what)
            {
                case "current":
                    return TrendAnswer(new[] { TrendGroup(now.AddHours(-1), now, now, noTags, null) });
                case "daily":
                    DateTime day = request.GetDay("date", now.Date);
                    return TrendAnswer(Enumerable.Range(0, 24)
                        .Select(hour => day.AddHours(hour))
                        .Select(start => TrendGroup(start, start.AddHours(1), start, noTags, null)));
                case "weekly":
                    DateTime first = request.GetDay("date", now.Date).AddDays(-6);
                    return TrendAnswer(Enumerable.Range(0, 7)
                        .Select(days => first.AddDays(days))
                        .Select(start => TrendGroup(start, start.AddDays(1), start, noTags, null)));
                case "available":
                    return AvailableTrendLocations(request);
            }

            int woeId;
            TrendLocation location;

            lock (Store)
            {
                location = int.TryParse(what, out woeId) ? Store.TrendLocations.FirstOrDefault(l => l.WoeId == woeId) : null;
            }

            if (location == null)
            {
                throw new ApiException(HttpStatusCode.NotFound, "Sorry, no trends are kept for that location.");
            }

            return TrendAnswer(new[] { TrendGroup(DateTime.MinValue, DateTime.MaxValue, now, false, location) });
        }

        private ApiResponse AvailableTrendLocations(ApiRequest request)
        {
            double? lat = GeoCoordinate(request, "lat");
            double? lng = GeoCoordinate(request, "long");
            IEnumerable<TrendLocation> locations = Store.TrendLocations;

            if (lat != null && lng != null)
            {
                // nearest first; the world, which has no middle, last
                locations = locations.OrderBy(l => l.WoeId == 1 ? double.MaxValue : Place.Distance(l.Latitude, l.Longitude, lat.Value, lng.Value));
            }

            lock (Store)
            {
                return ApiResponse.Xml(new XElement("locations", new XAttribute("type", "array"), locations.Select(l => l.ToXml())));
            }
        }

        private static ApiResponse TrendAnswer(IEnumerable<XElement> groups)
        {
            return ApiResponse.Xml(new XElement("matching_trends", new XAttribute("type", "array"), groups));
        }

        /// <summary>
        /// The trends of the statuses posted in [from, to), by users at the location if one is given
        /// (the whole world: by anyone)
        /// </summary>
        private XElement TrendGroup(DateTime from, DateTime to, DateTime date, bool noHashtags, TrendLocation location)
        {
            string place = location == null || location.WoeId == 1 ? null : location.Name;
            // topic (as first written) => how many statuses have it
            var counts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

            lock (Store)
            {
                foreach (Status status in Store.Statuses.Values)
                {
                    if (status.CreatedAt < from || status.CreatedAt >= to ||
                        (place != null && (status.User.Location == null || status.User.Location.IndexOf(place, StringComparison.OrdinalIgnoreCase) < 0)))
                    {
                        continue;
                    }

                    // hashtags and words of four letters or more, links left out
                    var topics = Regex.Matches(Regex.Replace(status.Text, @"\S+://\S*", " "), @"(?<![\w@#])#?\p{L}[\p{L}\d_]*")
                        .Cast<Match>()
                        .Select(m => m.Value)
                        .Where(t => t.StartsWith("#") ? !noHashtags : t.Length >= 4 && !stopWords.Contains(t))
                        .Distinct(StringComparer.OrdinalIgnoreCase);

                    foreach (string topic in topics)
                    {
                        int count;
                        counts.TryGetValue(topic, out count);
                        counts[topic] = count + 1;
                    }
                }
            }

            var group = new XElement("trends",
                new XAttribute("as_of", IsoDate(DateTime.UtcNow)),
                new XAttribute("date", IsoDate(date)));

            if (location != null)
            {
                group.Add(new XElement("locations", location.ToXml()));
            }

            // The ranking here is a plain count of how many statuses in the window carry each
            // topic, with ties broken alphabetically and a fixed cut of ten. This differs from
            // Twitter, which favours topics whose use is rising over ones that have simply been
            // common for a while.
            group.Add(counts
                .OrderByDescending(c => c.Value)
                .ThenBy(c => c.Key, StringComparer.OrdinalIgnoreCase)
                .Take(TrendCount)
                .Select(c => new XElement("trend",
                    new XAttribute("query", Uri.EscapeDataString(c.Key)),
                    new XAttribute("url", SearchSite + "search?q=" + Uri.EscapeDataString(c.Key)),
                    c.Key)));

            return group;
        }
    }
}
