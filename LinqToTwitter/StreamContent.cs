using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// One message of an open stream, as the streaming API sent it
    /// </summary>
    public class StreamContent
    {
        private ITwitterExecute m_exec;

        /// <summary>
        /// A message read by the executor
        /// </summary>
        /// <param name="exec">The executor reading the stream</param>
        /// <param name="content">The message's text</param>
        public StreamContent(ITwitterExecute exec, string content)
        {
            m_exec = exec;
            Content = content;
        }

        /// <summary>
        /// The message's text (JSON)
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Closes the stream the message came from
        /// </summary>
        public void CloseStream()
        {
            m_exec.CloseStream = true;
        }
    }
}
