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
        /// Builds the request URL from the parameters
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            if (parameters == null || !parameters.ContainsKey("Type"))
            {
                throw new ArgumentException("You must set Type.", "Type");
            }

            type = (TrendType)Enum.Parse(typeof(TrendType), parameters["Type"]);
            query = new Dictionary<string, string>(parameters);

            var urlParams = new List<string>();
            string value;

            switch (type)
            {
                case TrendType.Trend:
                    return BaseUrl + "trends.xml";
                case TrendType.Available:
                    if (parameters.ContainsKey("Latitude") && parameters.ContainsKey("Longitude"))
                    {
                        urlParams.Add("lat=" + Uri.EscapeDataString(parameters["Latitude"]));
                        urlParams.Add("long=" + Uri.EscapeDataString(parameters["Longitude"]));
                    }

                    return AddParameters(BaseUrl + "trends/available.xml", urlParams);
                case TrendType.Location:
                    if (!parameters.TryGetValue("WeoID", out value) || string.IsNullOrEmpty(value))
                    {
                        throw new ArgumentException("WeoID is required.", "WeoID");
                    }

                    return BaseUrl + "trends/" + int.Parse(value) + ".xml";
            }

            if (type != TrendType.Current && parameters.TryGetValue("Date", out value))
            {
                urlParams.Add("date=" + DateTime.Parse(value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }

            if (parameters.TryGetValue("ExcludeHashtags", out value) && bool.Parse(value))
            {
                urlParams.Add("exclude=hashtags");
            }

            return AddParameters(BaseUrl + "trends/" + type.ToString().ToLowerInvariant() + ".xml", urlParams);
        }

        private static string AddParameters(string url, List<string> urlParams)
        {
            return urlParams.Count == 0 ? url : url + "?" + string.Join("&", urlParams);
        }

        /// <summary>
        /// Turns the answer into records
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
                    (from group in root.Elements("trends")
                     let location = group.Element("locations") == null ? null : group.Element("locations").Element("location")
                     from trend in group.Elements("trend")
                     select new Trend
                     {
                         Name = trend.Value,
                         Query = (string)trend.Attribute("query"),
                         SearchUrl = (string)trend.Attribute("url"),
                         AsOf = Date(group.Attribute("as_of")),
                         Date = Date(group.Attribute("date") ?? group.Attribute("as_of")),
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
                    trend.Date = DateTime.Parse(value);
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
