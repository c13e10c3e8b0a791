using System;

namespace LinqToTwitter
{
    /// <summary>
    /// A query or command the library cannot run, such as one whose request got no answer
    /// </summary>
    public class InvalidQueryException : Exception
    {
        /// <summary>
        /// An exception without a message
        /// </summary>
        public InvalidQueryException()
        {
        }

        /// <summary>
        /// An exception with a message
        /// </summary>
        /// <param name="message">What went wrong</param>
        public InvalidQueryException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// An exception with a message and its cause
        /// </summary>
        /// <param name="message">What went wrong</param>
        /// <param name="innerException">The cause</param>
        public InvalidQueryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
