using System;
using System.Globalization;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A point on the earth
    /// </summary>
    public class Coordinate
    {
        /// <summary>
        /// Position of the latitude in a point's text ("latitude longitude", as in georss:point)
        /// </summary>
        public static int LatitudePos = 0;

        /// <summary>
        /// Position of the longitude in a point's text
        /// </summary>
        public static int LongitudePos = 1;

        /// <summary>
        /// Builds a coordinate from an element whose text is a point, e.g.
        /// &lt;georss:point&gt;37.78 -122.40&lt;/georss:point&gt; or an element holding one
        /// </summary>
        /// <param name="coordinate">Element with the point's text</param>
        /// <returns>The coordinate, or null when the element is missing or holds no point</returns>
        public static Coordinate CreateCoordinate(XElement coordinate)
        {
            if (coordinate == null)
            {
                return null;
            }

            string[] values = coordinate.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (values.Length < 2)
            {
                return null;
            }

            return new Coordinate
            {
                Latitude = double.Parse(values[LatitudePos], CultureInfo.InvariantCulture),
                Longitude = double.Parse(values[LongitudePos], CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        /// Latitude
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// Longitude
        /// </summary>
        public double Longitude { get; set; }
    }
}
