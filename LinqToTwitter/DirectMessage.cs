using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// DirectMessage
    /// </summary>
    public class DirectMessage
    {
        /// <summary>
        /// Type
        /// </summary>
        public DirectMessageType Type { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public ulong ID { get; set; }

        /// <summary>
        /// SenderID
        /// </summary>
        public ulong SenderID { get; set; }

        /// <summary>
        /// SinceID
        /// </summary>
        public ulong SinceID { get; set; }

        /// <summary>
        /// MaxID
        /// </summary>
        public ulong MaxID { get; set; }

        /// <summary>
        /// Page
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Count
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// RecipientID
        /// </summary>
        public ulong RecipientID { get; set; }

        /// <summary>
        /// CreatedAt
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// SenderScreenName
        /// </summary>
        public string SenderScreenName { get; set; }

        /// <summary>
        /// RecipientScreenName
        /// </summary>
        public string RecipientScreenName { get; set; }

        /// <summary>
        /// Sender
        /// </summary>
        public User Sender { get; set; }

        /// <summary>
        /// Recipient
        /// </summary>
        public User Recipient { get; set; }
    }
}
