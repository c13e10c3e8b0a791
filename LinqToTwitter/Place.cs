using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Place
    /// </summary>
    public class Place
    {
        /// <summary>
        /// Builds a place from the service's XML: id, name, full_name, place_type, url,
        /// country (with a code attribute), bounding_box and geometry (georss shapes), polylines
        /// and contained_within (a place of the same form)
        /// </summary>
        /// <param name="place">The place element</param>
        /// <returns>The place, or null when the element is missing</returns>
        public static Place CreatePlace(XElement place)
        {
            if (place == null)
            {
                return null;
            }

            XElement country = place.Element("country");

            return new Place
            {
                ID = XTwitterElement.GetString(place, "id"),
                Name = XTwitterElement.GetString(place, "name"),
                FullName = XTwitterElement.GetString(place, "full_name"),
                PlaceType = XTwitterElement.GetString(place, "place_type"),
                Url = XTwitterElement.GetString(place, "url"),
                Country = XTwitterElement.GetString(place, "country"),
                CountryCode = country == null ? null : (string)country.Attribute("code"),
                BoundingBox = new Geometry().CreateGeometry(place.Element("bounding_box")),
                Geometry = new Geometry().CreateGeometry(place.Element("geometry")),
                PolyLines = XTwitterElement.GetString(place, "polylines"),
                ContainedWithin = CreatePlace(place.Element("contained_within"))
            };
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// CountryCode
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Country
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// PlaceType
        /// </summary>
        public string PlaceType { get; set; }

        /// <summary>
        /// Url
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// FullName
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// BoundingBox
        /// </summary>
        public Geometry BoundingBox { get; set; }

        /// <summary>
        /// Geometry
        /// </summary>
        public Geometry Geometry { get; set; }

        /// <summary>
        /// PolyLines
        /// </summary>
        public string PolyLines { get; set; }

        /// <summary>
        /// ContainedWithin
        /// </summary>
        public Place ContainedWithin { get; set; }
    }
}
