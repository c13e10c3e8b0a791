using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Geometry
    /// </summary>
    public class Geometry
    {
        /// <summary>
        /// Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Coordinates
        /// </summary>
        public List<Coordinate> Coordinates { get; set; }
    }
}
