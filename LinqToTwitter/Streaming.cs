using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// An open stream of the streaming API; its messages go to the executor's StreamingCallback
    /// </summary>
    public class Streaming
    {
        /// <summary>
        /// Kind of stream
        /// </summary>
        public StreamingType Type { get; set; }

        /// <summary>
        /// Number of earlier statuses to send before the new ones
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// "length" to have each message preceded by a line holding its length in bytes
        /// </summary>
        public string Delimited { get; set; }

        /// <summary>
        /// Comma-separated IDs of the users whose statuses a filter stream sends
        /// </summary>
        public string Follow { get; set; }

        /// <summary>
        /// Comma-separated phrases whose statuses a filter stream sends
        /// </summary>
        public string Track { get; set; }

        /// <summary>
        /// Comma-separated longitude,latitude pairs of the boxes whose statuses a filter stream sends
        /// </summary>
        public string Locations { get; set; }

        /// <summary>
        /// The executor reading the stream
        /// </summary>
        public ITwitterExecute TwitterExecutor { get; set; }

        /// <summary>
        /// Closes the open stream
        /// </summary>
        public void CloseStream()
        {
            TwitterExecutor.CloseStream = true;
        }
    }
}
