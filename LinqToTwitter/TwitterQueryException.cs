using System;

namespace LinqToTwitter
{
    /// <summary>
    /// A request that Twitter refused, with the error it answered
    /// </summary>
    public class TwitterQueryException : InvalidQueryException
    {
        /// <summary>
        /// An exception without a message
        /// </summary>
        public TwitterQueryException()
        {
        }

        /// <summary>
        /// An exception with a message
        /// </summary>
        /// <param name="message">What went wrong</param>
        public TwitterQueryException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// An exception with a message and its cause
        /// </summary>
        /// <param name="message">What went wrong</param>
        /// <param name="innerException">The cause</param>
        public TwitterQueryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Twitter's error answer: the request and the error message
        /// </summary>
        public TwitterHashResponse Response { get; set; }

        /// <summary>
        /// HTTP status of the answer, such as "401 Unauthorized"
        /// </summary>
        public string HttpError { get; set; }
    }
}
