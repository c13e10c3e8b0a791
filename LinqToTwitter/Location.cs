using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Location
    /// </summary>
    public class Location
    {
        /// <summary>
        /// Builds a trend location from the service's location element: woeid, name,
        /// placeTypeName (with a code attribute), country (with type and code attributes) and url
        /// </summary>
        /// <param name="loc">The location element</param>
        /// <returns>The location, or null when the element is missing</returns>
        public static Location CreateLocation(XElement loc)
        {
            if (loc == null)
            {
                return null;
            }

            XElement placeType = loc.Element("placeTypeName");
            XElement country = loc.Element("country");

            return new Location
            {
                WoeID = XTwitterElement.GetString(loc, "woeid"),
                Name = XTwitterElement.GetString(loc, "name"),
                PlaceTypeName = XTwitterElement.GetString(loc, "placeTypeName"),
                PlaceTypeNameCode = placeType == null ? 0 : (int?)placeType.Attribute("code") ?? 0,
                Country = XTwitterElement.GetString(loc, "country"),
                CountryType = country == null ? null : (string)country.Attribute("type"),
                CountryCode = country == null ? null : (string)country.Attribute("code"),
                Url = XTwitterElement.GetString(loc, "url")
            };
        }

        /// <summary>
        /// WoeID
        /// </summary>
        public string WoeID { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// PlaceTypeName
        /// </summary>
        public string PlaceTypeName { get; set; }

        /// <summary>
        /// PlaceTypeNameCode
        /// </summary>
        public int PlaceTypeNameCode { get; set; }

        /// <summary>
        /// Country
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// CountryType
        /// </summary>
        public string CountryType { get; set; }

        /// <summary>
        /// CountryCode
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Url
        /// </summary>
        public string Url { get; set; }
    }
}
