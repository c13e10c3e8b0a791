/*
 * The stand-in's places: a small table of places (countries, regions, cities, neighborhoods) with
 * their bounding boxes, which the geo routes search by name and coordinates, and the locations
 * that trends are kept for.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class Store
    {
        /// <summary>
        /// The places the service knows
        /// </summary>
        public List<Place> Places = NewPlaces();

        /// <summary>
        /// The locations trends are kept for, by Yahoo where-on-earth id
        /// </summary>
        public List<TrendLocation> TrendLocations = new List<TrendLocation>
        {
            new TrendLocation { WoeId = 1, Name = "Worldwide", PlaceTypeName = "Supername", PlaceTypeCode = 19, Country = "", CountryCode = "" },
            new TrendLocation { WoeId = 23424977, Name = "United States", PlaceTypeName = "Country", PlaceTypeCode = 12, Country = "United States", CountryCode = "US", Latitude = 37.17, Longitude = -95.86 },
            new TrendLocation { WoeId = 2487956, Name = "San Francisco", PlaceTypeName = "Town", PlaceTypeCode = 7, Country = "United States", CountryCode = "US", Latitude = 37.77, Longitude = -122.42 },
            new TrendLocation { WoeId = 2459115, Name = "New York", PlaceTypeName = "Town", PlaceTypeCode = 7, Country = "United States", CountryCode = "US", Latitude = 40.71, Longitude = -74.01 },
            new TrendLocation { WoeId = 23424975, Name = "United Kingdom", PlaceTypeName = "Country", PlaceTypeCode = 12, Country = "United Kingdom", CountryCode = "GB", Latitude = 54.31, Longitude = -2.23 },
            new TrendLocation { WoeId = 44418, Name = "London", PlaceTypeName = "Town", PlaceTypeCode = 7, Country = "United Kingdom", CountryCode = "GB", Latitude = 51.51, Longitude = -0.13 }
        };

        private static List<Place> NewPlaces()
        {
            var us = new Place("96683cc9126741d1", "United States", "United States", "country", "United States", "US", 24.52, -124.77, 49.38, -66.95, null);
            var california = new Place("fbd6d2f5a4e4a15e", "California", "California, US", "admin", "United States", "US", 32.53, -124.48, 42.01, -114.13, us);
            var sanFrancisco = new Place("5a110d312052166f", "San Francisco", "San Francisco, CA", "city", "United States", "US", 37.70, -122.52, 37.83, -122.35, california);
            var soma = new Place("2b6ff8c22edd9576", "SoMa", "SoMa, San Francisco", "neighborhood", "United States", "US", 37.765, -122.42, 37.79, -122.385, sanFrancisco);
            var newYork = new Place("27485069891a7938", "New York", "New York, NY", "city", "United States", "US", 40.49, -74.26, 40.92, -73.70, us);
            var uk = new Place("6416b8512febefc9", "United Kingdom", "United Kingdom", "country", "United Kingdom", "GB", 49.96, -8.17, 60.85, 1.75, null);
            var london = new Place("457b4814b4240d87", "London", "London, UK", "city", "United Kingdom", "GB", 51.28, -0.51, 51.69, 0.33, uk);

            return new List<Place> { us, california, sanFrancisco, soma, newYork, uk, london };
        }

        /// <summary>
        /// The place of the name or id, or null
        /// </summary>
        public Place PlaceNamed(string nameOrId)
        {
            lock (this)
            {
                return Places.FirstOrDefault(p =>
                    p.Id == nameOrId || string.Equals(p.Name, nameOrId, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// Finds a place by id; refuses one that is not there
        /// </summary>
        public Place FindPlace(string id)
        {
            lock (this)
            {
                Place place = Places.FirstOrDefault(p => p.Id == id);

                if (place == null)
                {
                    throw new ApiException(System.Net.HttpStatusCode.NotFound, "Sorry, that page does not exist");
                }

                return place;
            }
        }
    }

    /// <summary>
    /// A place of the stand-in, with a bounding box
    /// </summary>
    public class Place
    {
        private static readonly string[] granularities = { "neighborhood", "city", "admin", "country" };

        /// <summary>
        /// Makes a place
        /// </summary>
        public Place(string id, string name, string fullName, string placeType, string country, string countryCode, double south, double west, double north, double east, Place containedWithin)
        {
            Id = id;
            Name = name;
            FullName = fullName;
            PlaceType = placeType;
            CountryCode = countryCode;
            Country = country;
            South = south;
            West = west;
            North = north;
            East = east;
            ContainedWithin = containedWithin;
        }

        /// <summary>Id</summary>
        public string Id { get; private set; }

        /// <summary>Name</summary>
        public string Name { get; private set; }

        /// <summary>Name with its region</summary>
        public string FullName { get; private set; }

        /// <summary>neighborhood, city, admin or country</summary>
        public string PlaceType { get; private set; }

        /// <summary>Country</summary>
        public string Country { get; private set; }

        /// <summary>Country code</summary>
        public string CountryCode { get; private set; }

        /// <summary>Southern edge</summary>
        public double South { get; private set; }

        /// <summary>Western edge</summary>
        public double West { get; private set; }

        /// <summary>Northern edge</summary>
        public double North { get; private set; }

        /// <summary>Eastern edge</summary>
        public double East { get; private set; }

        /// <summary>The place this one lies in, or null</summary>
        public Place ContainedWithin { get; private set; }

        /// <summary>
        /// Rank of the place's type, from neighborhood (0) to country (3)
        /// </summary>
        public int Rank
        {
            get { return Array.IndexOf(granularities, PlaceType); }
        }

        /// <summary>
        /// Rank of a granularity, or -1 for none
        /// </summary>
        public static int RankOf(string granularity)
        {
            return granularity == null ? -1 : Array.IndexOf(granularities, granularity.ToLowerInvariant());
        }

        /// <summary>
        /// True when the point lies in the bounding box
        /// </summary>
        public bool Contains(double latitude, double longitude)
        {
            return latitude >= South && latitude <= North && longitude >= West && longitude <= East;
        }

        /// <summary>
        /// True when this place lies, at any depth, in the place of the id
        /// </summary>
        public bool LiesIn(string id)
        {
            for (Place outer = ContainedWithin; outer != null; outer = outer.ContainedWithin)
            {
                if (outer.Id == id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Kilometres from the middle of the box to the point
        /// </summary>
        public double DistanceTo(double latitude, double longitude)
        {
            return Distance((South + North) / 2, (West + East) / 2, latitude, longitude);
        }

        /// <summary>
        /// Kilometres between two points on the earth
        /// </summary>
        public static double Distance(double lat1, double long1, double lat2, double long2)
        {
            double dLat = (lat2 - lat1) * Math.PI / 180;
            double dLong = (long2 - long1) * Math.PI / 180;
            double a = Math.Pow(Math.Sin(dLat / 2), 2) +
                Math.Cos(lat1 * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Pow(Math.Sin(dLong / 2), 2);
            return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        /// <summary>
        /// The place as the service's XML: its bounding box a georss polygon of latitude
        /// longitude pairs, the place it lies in (of the same form) in contained_within
        /// </summary>
        public XElement ToXml()
        {
            return ToXml("place");
        }

        private XElement ToXml(string elementName)
        {
            XNamespace georss = "http://www.georss.org/georss";
            string box = string.Join(" ", new[] { South, West, South, East, North, East, North, West }
                .Select(value => value.ToString(CultureInfo.InvariantCulture)));

            return new XElement(elementName,
                new XAttribute(XNamespace.Xmlns + "georss", georss),
                new XElement("id", Id),
                new XElement("name", Name),
                new XElement("full_name", FullName),
                new XElement("place_type", PlaceType),
                new XElement("url", "http://api.twitter.com/1/geo/id/" + Id + ".json"),
                new XElement("bounding_box", new XElement(georss + "polygon", box)),
                new XElement("country", new XAttribute("code", CountryCode), Country),
                ContainedWithin == null ? null : ContainedWithin.ToXml("contained_within"));
        }
    }

    /// <summary>
    /// A location that trends are kept for
    /// </summary>
    public class TrendLocation
    {
        /// <summary>Yahoo where-on-earth id</summary>
        public int WoeId { get; set; }

        /// <summary>Name</summary>
        public string Name { get; set; }

        /// <summary>Kind of place</summary>
        public string PlaceTypeName { get; set; }

        /// <summary>Code of the kind of place</summary>
        public int PlaceTypeCode { get; set; }

        /// <summary>Country</summary>
        public string Country { get; set; }

        /// <summary>Country code</summary>
        public string CountryCode { get; set; }

        /// <summary>Latitude of its middle</summary>
        public double Latitude { get; set; }

        /// <summary>Longitude of its middle</summary>
        public double Longitude { get; set; }

        /// <summary>
        /// The location as the service's XML
        /// </summary>
        public XElement ToXml()
        {
            return new XElement("location",
                new XElement("woeid", WoeId),
                new XElement("name", Name),
                new XElement("placeTypeName", new XAttribute("code", PlaceTypeCode), PlaceTypeName),
                new XElement("country", new XAttribute("type", "Country"), new XAttribute("code", CountryCode), Country),
                new XElement("url", "http://where.yahooapis.com/v1/place/" + WoeId));
        }
    }
}
