/*
 * The stand-in's account queries (REST API v1): the signed-in user, its rate limit, its totals
 * and its settings, all computed from the store.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        [Route("GET", "1/account/verify_credentials.xml")]
        private ApiResponse AccountVerifyCredentials(ApiRequest request)
        {
            return ApiResponse.Xml(request.RequireUser().ToXml(Store, true));
        }

        [Route("GET", "1/account/rate_limit_status.xml")]
        private ApiResponse AccountRateLimitStatus(ApiRequest request)
        {
            RateLimit limit = Store.PeekRateLimit(request.User);
            DateTime reset = DateTimeOffset.FromUnixTimeSeconds(limit.Reset).UtcDateTime;

            return ApiResponse.Xml(new XElement("hash",
                AccountInteger("remaining-hits", limit.Remaining),
                AccountInteger("hourly-limit", limit.Limit),
                AccountInteger("reset-time-in-seconds", limit.Reset),
                new XElement("reset-time",
                    new XAttribute("type", "datetime"),
                    reset.ToString("yyyy-MM-dd'T'HH:mm:ss+00:00", CultureInfo.InvariantCulture))));
        }

        [Route("GET", "1/account/totals.xml")]
        private ApiResponse AccountTotals(ApiRequest request)
        {
            User user = request.RequireUser();

            lock (Store)
            {
                return ApiResponse.Xml(new XElement("hash",
                    AccountInteger("updates", Store.Statuses.Values.Count(s => s.User == user)),
                    AccountInteger("friends", user.Following.Count),
                    AccountInteger("favorites", user.Favorites.Count(id => Store.Statuses.ContainsKey(id))),
                    AccountInteger("followers", Store.FollowersOf(user).Count())));
            }
        }

        [Route("GET", "1/account/settings.xml")]
        private ApiResponse AccountSettings(ApiRequest request)
        {
            User user = request.RequireUser();
            XElement trendLocation;

            lock (Store)
            {
                trendLocation = Store.TrendLocations.First(l => l.WoeId == user.TrendWoeid).ToXml();
            }

            trendLocation.Name = "trend_location";

            // The settings hold only the trend location, geo and sleep time. Twitter's own
            // settings response also carried fields such as the screen name, time zone and
            // language, which this stub leaves out.
            return ApiResponse.Xml(new XElement("settings",
                trendLocation,
                new XElement("geo_enabled", user.GeoEnabled),
                new XElement("sleep_time",
                    new XElement("enabled", user.SleepStartHour != null),
                    new XElement("start_time", user.SleepStartHour),
                    new XElement("end_time", user.SleepEndHour))));
        }

        private static XElement AccountInteger(string name, long value)
        {
            return new XElement(name, new XAttribute("type", "integer"), value);
        }
    }
}
