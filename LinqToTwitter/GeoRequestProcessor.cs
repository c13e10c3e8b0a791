using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Geo requests
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class GeoRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Parameters of the last URL built, echoed on the records
        /// </summary>
        private Dictionary<string, string> query = new Dictionary<string, string>();

        private GeoType type;

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Geo>(
                lambdaExpression.Body,
                new List<string>
                {
                    "Type",
                    "Latitude",
                    "Longitude",
                    "IP",
                    "Accuracy",
                    "Granularity",
                    "MaxResults",
                    "Query",
                    "ContainedWithin",
                    "Attribute",
                    "ID"
                }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type: Reverse and Nearby need a point (Nearby an
        /// IP instead), ID an ID, Search a point, an IP or a Query
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            type = RequestProcessorHelper.GetQueryType<GeoType>(parameters);
            query = new Dictionary<string, string>(parameters);

            bool hasPoint = parameters.ContainsKey("Latitude") && parameters.ContainsKey("Longitude");

            switch (type)
            {
                case GeoType.Reverse:
                    if (!hasPoint)
                    {
                        throw new ArgumentException("Latitude and Longitude are required.", "Latitude");
                    }

                    return BuildUrlParameters(parameters, BaseUrl + "geo/reverse_geocode.xml", "Accuracy", "Granularity", "MaxResults");
                case GeoType.ID:
                    RequestProcessorHelper.RequireParameter(parameters, "ID");
                    return BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "geo/id.xml");
                case GeoType.Nearby:
                    if (!hasPoint && !parameters.ContainsKey("IP"))
                    {
                        throw new ArgumentException("Either Latitude and Longitude or IP is required.", "IP");
                    }

                    return BuildUrlParameters(parameters, BaseUrl + "geo/nearby_places.xml", "IP", "Accuracy", "Granularity", "MaxResults");
                default:
                    if (!hasPoint && !parameters.ContainsKey("IP") && !parameters.ContainsKey("Query"))
                    {
                        throw new ArgumentException("Either Latitude and Longitude, IP or Query is required.", "Query");
                    }

                    return BuildUrlParameters(parameters, BaseUrl + "geo/search.xml", "IP", "Query", "Accuracy", "Granularity", "MaxResults", "ContainedWithin", "Attribute");
            }
        }

        /// <summary>
        /// Appends the point and those of the named parameters that are set to the URL
        /// </summary>
        private static string BuildUrlParameters(Dictionary<string, string> parameters, string url, params string[] names)
        {
            var urlParams = new List<KeyValuePair<string, string>>();

            if (parameters.ContainsKey("Latitude") && parameters.ContainsKey("Longitude"))
            {
                urlParams.Add(new KeyValuePair<string, string>("lat", parameters["Latitude"]));
                urlParams.Add(new KeyValuePair<string, string>("long", parameters["Longitude"]));
            }

            foreach (string name in names.Where(parameters.ContainsKey))
            {
                urlParams.Add(new KeyValuePair<string, string>(UrlName(name), parameters[name]));
            }

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// The service's name of a parameter
        /// </summary>
        private static string UrlName(string name)
        {
            switch (name)
            {
                case "MaxResults":
                    return "max_results";
                case "ContainedWithin":
                    return "contained_within";
                case "Attribute":
                    return "attribute:street_address";
                default:
                    return name.ToLowerInvariant();
            }
        }

        /// <summary>
        /// Turns the answer, a list of places or one place, into one Geo record that holds the
        /// places and carries the query's parameters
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
            IEnumerable<XElement> places = root.Name == "place" ? new[] { root } : root.Elements("place");

            var geo = new Geo
            {
                Type = type,
                Places = places.Select(place => Place.CreatePlace(place)).ToList()
            };

            string value;

            if (query.TryGetValue("Latitude", out value))
            {
                geo.Latitude = double.Parse(value, CultureInfo.InvariantCulture);
            }

            if (query.TryGetValue("Longitude", out value))
            {
                geo.Longitude = double.Parse(value, CultureInfo.InvariantCulture);
            }

            if (query.TryGetValue("MaxResults", out value))
            {
                geo.MaxResults = int.Parse(value);
            }

            query.TryGetValue("IP", out value);
            geo.IP = value;
            query.TryGetValue("Accuracy", out value);
            geo.Accuracy = value;
            query.TryGetValue("Granularity", out value);
            geo.Granularity = value;
            query.TryGetValue("Query", out value);
            geo.Query = value;
            query.TryGetValue("ContainedWithin", out value);
            geo.ContainedWithin = value;
            query.TryGetValue("Attribute", out value);
            geo.Attribute = value;
            query.TryGetValue("ID", out value);
            geo.ID = value;

            return new List<Geo> { geo }.OfType<T>().ToList();
        }
    }
}
