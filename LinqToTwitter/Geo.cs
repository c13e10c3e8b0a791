using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Geo
    /// </summary>
    public class Geo
    {
        /// <summary>
        /// Type
        /// </summary>
        public GeoType Type { get; set; }

        /// <summary>
        /// Latitude
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// Longitude
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// Accuracy
        /// </summary>
        public string Accuracy { get; set; }

        /// <summary>
        /// Granularity
        /// </summary>
        public string Granularity { get; set; }

        /// <summary>
        /// MaxResults
        /// </summary>
        public int MaxResults { get; set; }

        /// <summary>
        /// Query
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// ContainedWithin
        /// </summary>
        public string ContainedWithin { get; set; }

        /// <summary>
        /// Attribute
        /// </summary>
        public string Attribute { get; set; }

        /// <summary>
        /// Places
        /// </summary>
        public List<Place> Places { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
    }
}
