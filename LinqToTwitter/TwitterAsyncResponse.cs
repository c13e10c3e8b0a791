using System;

namespace LinqToTwitter
{
    /// <summary>
    /// What an asynchronous call hands its callback
    /// </summary>
    public class TwitterAsyncResponse<T>
    {
        /// <summary>
        /// Success or the kind of failure
        /// </summary>
        public TwitterErrorStatus Status { get; set; }

        /// <summary>
        /// Describes a failure
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// The exception of a failure
        /// </summary>
        public Exception Error { get; set; }

        /// <summary>
        /// The result
        /// </summary>
        public T State { get; set; }
    }
}
