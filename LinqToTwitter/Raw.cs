using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Raw
    /// </summary>
    public class Raw
    {
        /// <summary>
        /// QueryString
        /// </summary>
        public string QueryString { get; set; }

        /// <summary>
        /// Result
        /// </summary>
        public string Result { get; set; }
    }
}
