using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// TwitterHashResponse
    /// </summary>
    public class TwitterHashResponse
    {
        /// <summary>
        /// Request
        /// </summary>
        public string Request { get; set; }

        /// <summary>
        /// Error
        /// </summary>
        public string Error { get; set; }
    }
}
