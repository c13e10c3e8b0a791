using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Trend requests
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class TrendRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Parameters of the last URL built, echoed on the records
        /// </summary>
        private Dictionary<string, string> query = new Dictionary<string, string>();

        private TrendType type;

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Trend>(
                lambdaExpression.Body,
                new List<string> { "Type", "Date", "ExcludeHashtags", "Latitude", "Longitude", "WeoID" }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type: Daily and Weekly may take a Date, those
        /// two and Current may leave hashtags out, Available may take a point, Location needs
        /// a WeoID
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            type = RequestProcessorHelper.GetQueryType<TrendType>(parameters);
            query = new Dictionary<string, string>(parameters);

            var urlParams = new List<KeyValuePair<string, string>>();
            string value;

            switch (type)
            {
                case TrendType.Trend:
                    return BaseUrl + "trends.xml";
                case TrendType.Available:
                    if (parameters.ContainsKey("Latitude") && parameters.ContainsKey("Longitude"))
                    {
                        urlParams.Add(new KeyValuePair<string, string>("lat", parameters["Latitude"]));
                        urlParams.Add(new KeyValuePair<string, string>("long", parameters["Longitude"]));
                    }

                    return Utilities.AppendQueryString(new Uri(BaseUrl + "trends/available.xml"), urlParams).AbsoluteUri;
                case TrendType.Location:
                    return BaseUrl + "trends/" + int.Parse(RequestProcessorHelper.RequireParameter(parameters, "WeoID")) + ".xml";
            }

            if (type != TrendType.Current && parameters.TryGetValue("Date", out value))
            {
                urlParams.Add(new KeyValuePair<string, string>("date", DateTime.Parse(value, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
            }

            if (parameters.TryGetValue("ExcludeHashtags", out value) && bool.Parse(value))
            {
                urlParams.Add(new KeyValuePair<string, string>("exclude", "hashtags"));
            }

            return Utilities.AppendQueryString(new Uri(BaseUrl + "trends/" + type.ToString().ToLowerInvariant() + ".xml"), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// Turns the answer into records: one trend for each topic of each group of trends, or
        /// one record that holds the locations (Available); each carries the query's parameters
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrWhiteSpace(responseXml))
            {
                return new List<T>();
            }

            XElement root = XElement.Parse(responseXml);
            List<Trend> trends;

            if (root.Name == "locations")
            {
                trends = new List<Trend>
                {
                    new Trend { Locations = root.Elements("location").Select(loc => Location.CreateLocation(loc)).ToList() }
                };
            }
            else
            {
                trends =
                    (from trendGroup in root.Elements("trends")
                     let location = trendGroup.Element("locations") == null ? null : trendGroup.Element("locations").Element("location")
                     from trend in trendGroup.Elements("trend")
                     select new Trend
                     {
                         Name = trend.Value,
                         Query = (string)trend.Attribute("query"),
                         SearchUrl = (string)trend.Attribute("url"),
                         AsOf = Date(trendGroup.Attribute("as_of")),
                         Date = Date(trendGroup.Attribute("date") ?? trendGroup.Attribute("as_of")),
                         Location = location == null ? null : Location.CreateLocation(location)
                     })
                    .ToList();
            }

            string value;

            foreach (Trend trend in trends)
            {
                trend.Type = type;

                if (query.TryGetValue("ExcludeHashtags", out value))
                {
                    trend.ExcludeHashtags = bool.Parse(value);
                }

                if (query.TryGetValue("Date", out value))
                {
                    trend.Date = DateTime.Parse(value, CultureInfo.InvariantCulture);
                }

                if (query.TryGetValue("Latitude", out value))
                {
                    trend.Latitude = value;
                }

                if (query.TryGetValue("Longitude", out value))
                {
                    trend.Longitude = value;
                }

                if (query.TryGetValue("WeoID", out value))
                {
                    trend.WeoID = int.Parse(value);
                }
            }

            return trends.OfType<T>().ToList();
        }

        /// <summary>
        /// A date of the answer (2010-05-18T20:03:55Z) in UTC
        /// </summary>
        private static DateTime Date(XAttribute date)
        {
            return date == null
                ? DateTime.MinValue
                : DateTime.Parse(date.Value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
        }
    }
}
