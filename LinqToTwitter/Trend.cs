using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Trend
    /// </summary>
    public class Trend
    {
        /// <summary>
        /// Type
        /// </summary>
        public TrendType Type { get; set; }

        /// <summary>
        /// ExcludeHashtags
        /// </summary>
        public bool ExcludeHashtags { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// AsOf
        /// </summary>
        public DateTime AsOf { get; set; }

        /// <summary>
        /// Query
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// SearchUrl
        /// </summary>
        public string SearchUrl { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Latitude
        /// </summary>
        public string Latitude { get; set; }

        /// <summary>
        /// Longitude
        /// </summary>
        public string Longitude { get; set; }

        /// <summary>
        /// WeoID
        /// </summary>
        public int WeoID { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public Location Location { get; set; }

        /// <summary>
        /// Locations
        /// </summary>
        public List<Location> Locations { get; set; }
    }
}
