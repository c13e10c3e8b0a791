using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Place
    /// </summary>
    public class Place
    {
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
