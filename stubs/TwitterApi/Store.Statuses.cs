/*
 * The stand-in's status data beside the text: what a status answers and where it was written.
 */
using System;

namespace TwitterApi
{
    /// <summary>
    /// Posting statuses with their details
    /// </summary>
    public partial class Store
    {
        /// <summary>
        /// Stores a new status of the user with its details and tells the open streams
        /// </summary>
        public Status Post(User user, string text, Status inReplyTo, decimal? latitude, decimal? longitude)
        {
            var status = new Status
            {
                Id = NextId(),
                User = user,
                Text = text,
                CreatedAt = DateTime.UtcNow,
                InReplyTo = inReplyTo,
                Latitude = latitude,
                Longitude = longitude
            };

            lock (this)
            {
                Statuses[status.Id] = status;
            }

            if (StatusPosted != null)
            {
                StatusPosted(status);
            }

            return status;
        }
    }

    /// <summary>
    /// A status's details
    /// </summary>
    public partial class Status
    {
        /// <summary>
        /// The status this one answers, or null
        /// </summary>
        public Status InReplyTo { get; set; }

        /// <summary>
        /// The status this one retweets, or null
        /// </summary>
        public Status RetweetOf { get; set; }

        /// <summary>
        /// Latitude of the place it was written, or null
        /// </summary>
        public decimal? Latitude { get; set; }

        /// <summary>
        /// Longitude of the place it was written, or null
        /// </summary>
        public decimal? Longitude { get; set; }
    }
}
