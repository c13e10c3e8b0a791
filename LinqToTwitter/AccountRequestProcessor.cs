using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Account requests: the signed-in user's credentials, rate limit, totals and
    /// settings, and the answer of ending the session
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class AccountRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Kind of query
        /// </summary>
        public AccountType Type { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Account>(lambdaExpression.Body, new List<string> { "Type" }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type (account/verify_credentials.xml,
        /// account/rate_limit_status.xml, account/totals.xml or account/settings.xml)
        /// </summary>
        /// <param name="parameters">The parameters, which must give Type</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<AccountType>(parameters);

            switch (Type)
            {
                case AccountType.VerifyCredentials:
                    return BaseUrl + "account/verify_credentials.xml";
                case AccountType.RateLimitStatus:
                    return BaseUrl + "account/rate_limit_status.xml";
                case AccountType.Totals:
                    return BaseUrl + "account/totals.xml";
                case AccountType.Settings:
                    return BaseUrl + "account/settings.xml";
                default:
                    throw new ArgumentException("Unknown AccountType: " + Type, "Type");
            }
        }

        /// <summary>
        /// Turns the answer into one account, told apart by its form: a user (credentials), a
        /// hash of the rate limit or of the totals, the settings, or a hash with the message of
        /// an ended session; an empty answer makes none
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrEmpty(responseXml))
            {
                return new List<T>();
            }

            XElement response = XElement.Parse(responseXml);
            var account = new Account { Type = Type };

            if (response.Name == "user")
            {
                account.User = User.CreateUser(response);
            }
            else if (response.Name == "settings")
            {
                account.Settings = new Settings
                {
                    TrendLocation = Location.CreateLocation(response.Element("trend_location")),
                    GeoEnabled = XTwitterElement.GetBool(response, "geo_enabled"),
                    SleepTime = SleepTime.CreateSleepTime(response.Element("sleep_time"))
                };
            }
            else if (response.Element("remaining-hits") != null)
            {
                account.RateLimitStatus = new RateLimitStatus
                {
                    RemainingHits = XTwitterElement.GetInt(response, "remaining-hits"),
                    HourlyLimit = XTwitterElement.GetInt(response, "hourly-limit"),
                    ResetTimeInSeconds = XTwitterElement.GetInt(response, "reset-time-in-seconds"),
                    ResetTime = DateTime.Parse(
                        XTwitterElement.GetString(response, "reset-time"),
                        CultureInfo.InvariantCulture,
                        DateTimeStyles.AdjustToUniversal)
                };
            }
            else if (response.Element("updates") != null)
            {
                account.Totals = new Totals
                {
                    Updates = XTwitterElement.GetInt(response, "updates"),
                    Friends = XTwitterElement.GetInt(response, "friends"),
                    Favorites = XTwitterElement.GetInt(response, "favorites"),
                    Followers = XTwitterElement.GetInt(response, "followers")
                };
            }
            else
            {
                account.EndSessionStatus = new TwitterHashResponse
                {
                    Request = XTwitterElement.GetString(response, "request"),
                    Error = XTwitterElement.GetString(response, "error")
                };
            }

            return new List<Account> { account }.OfType<T>().ToList();
        }
    }
}
