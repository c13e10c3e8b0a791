using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// An open user or site stream; its messages go to the executor's StreamingCallback
    /// </summary>
    public class UserStream
    {
        /// <summary>
        /// Kind of stream
        /// </summary>
        public UserStreamType Type { get; set; }

        /// <summary>
        /// "length" to have each message preceded by a line holding its length in bytes
        /// </summary>
        public string Delimited { get; set; }

        /// <summary>
        /// Comma-separated IDs of the users a site stream is for
        /// </summary>
        public string Follow { get; set; }

        /// <summary>
        /// Comma-separated phrases whose statuses a user stream sends besides the user's own
        /// </summary>
        public string Track { get; set; }

        /// <summary>
        /// "user" for the user's own messages only, "followings" for those of the users followed too
        /// </summary>
        public string With { get; set; }

        /// <summary>
        /// True to get all replies of the users followed, not only those to users the user follows
        /// </summary>
        public bool AllReplies { get; set; }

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
