using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Location
    /// </summary>
    public class Location
    {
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
