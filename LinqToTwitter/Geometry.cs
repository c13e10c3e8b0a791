using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A shape on the earth (a place's bounding box or geometry)
    /// </summary>
    public class Geometry
    {
        /// <summary>
        /// Fills this geometry from an element holding one georss shape, e.g.
        /// &lt;bounding_box&gt;&lt;georss:polygon&gt;lat long lat long ...&lt;/georss:polygon&gt;&lt;/bounding_box&gt;
        /// </summary>
        /// <param name="geometry">Element holding the shape</param>
        /// <returns>This geometry, or null when the element is missing or holds no shape</returns>
        public Geometry CreateGeometry(XElement geometry)
        {
            XElement shape = geometry == null ? null : geometry.Elements().FirstOrDefault();
            if (shape == null)
            {
                return null;
            }

            string name = shape.Name.LocalName;
            string[] values = shape.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

            Type = char.ToUpperInvariant(name[0]) + name.Substring(1);
            Coordinates = new List<Coordinate>();
            for (int i = 0; i + 1 < values.Length; i += 2)
            {
                Coordinates.Add(Coordinate.CreateCoordinate(new XElement(shape.Name, values[i] + " " + values[i + 1])));
            }

            return this;
        }

        /// <summary>
        /// Kind of shape: Point, Polygon, ...
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Points of the shape
        /// </summary>
        public List<Coordinate> Coordinates { get; set; }
    }
}
