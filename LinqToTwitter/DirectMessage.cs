using System;

namespace LinqToTwitter
{
    /// <summary>
    /// A direct message, with the query's parameters
    /// </summary>
    public class DirectMessage
    {
        /// <summary>
        /// Kind of direct message query
        /// </summary>
        public DirectMessageType Type { get; set; }

        /// <summary>
        /// ID of the message
        /// </summary>
        public ulong ID { get; set; }

        /// <summary>
        /// ID of the sender
        /// </summary>
        public ulong SenderID { get; set; }

        /// <summary>
        /// Only messages newer than this ID (query)
        /// </summary>
        public ulong SinceID { get; set; }

        /// <summary>
        /// Only messages at most this ID (query)
        /// </summary>
        public ulong MaxID { get; set; }

        /// <summary>
        /// Page of messages (query)
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Number of messages a page (query)
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Text of the message
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// ID of the recipient
        /// </summary>
        public ulong RecipientID { get; set; }

        /// <summary>
        /// When the message was sent (UTC)
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Screen name of the sender
        /// </summary>
        public string SenderScreenName { get; set; }

        /// <summary>
        /// Screen name of the recipient
        /// </summary>
        public string RecipientScreenName { get; set; }

        /// <summary>
        /// The sender
        /// </summary>
        public User Sender { get; set; }

        /// <summary>
        /// The recipient
        /// </summary>
        public User Recipient { get; set; }
    }
}
