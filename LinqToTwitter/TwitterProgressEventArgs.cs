using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// TwitterProgressEventArgs
    /// </summary>
    public class TwitterProgressEventArgs : EventArgs
    {
        /// <summary>
        /// PercentComplete
        /// </summary>
        public int PercentComplete { get; set; }
    }
}
