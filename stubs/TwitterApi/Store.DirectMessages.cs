/*
 * The stand-in's direct messages, kept by id.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class Store
    {
        /// <summary>
        /// Direct messages by id, oldest first
        /// </summary>
        public SortedDictionary<ulong, DirectMessage> DirectMessages = new SortedDictionary<ulong, DirectMessage>();
    }

    /// <summary>
    /// A direct message of the stand-in
    /// </summary>
    public class DirectMessage
    {
        /// <summary>
        /// Id
        /// </summary>
        public ulong Id { get; set; }

        /// <summary>
        /// Who sent it
        /// </summary>
        public User Sender { get; set; }

        /// <summary>
        /// Who got it
        /// </summary>
        public User Recipient { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// When it was sent
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// The message as the service's XML, with its sender and recipient
        /// </summary>
        public XElement ToXml(Store store)
        {
            return new XElement("direct_message",
                new XElement("id", Id),
                new XElement("sender_id", Sender.Id),
                new XElement("text", Text),
                new XElement("recipient_id", Recipient.Id),
                new XElement("created_at", Store.FormatDate(CreatedAt)),
                new XElement("sender_screen_name", Sender.ScreenName),
                new XElement("recipient_screen_name", Recipient.ScreenName),
                new XElement("sender", Sender.ToXml(store, false).Elements()),
                new XElement("recipient", Recipient.ToXml(store, false).Elements()));
        }
    }
}
