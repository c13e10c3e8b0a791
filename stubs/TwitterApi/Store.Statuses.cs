/*
 * The stand-in's status data beside the text: what a status answers or retweets and where it was
 * written; posting replies, statuses with a place, and retweets.
 */
using System;

namespace TwitterApi
{
    /// <summary>
    /// Posting statuses with their details, and retweets
    /// </summary>
    public partial class Store
    {
        /// <summary>
        /// Stores a new status of the user with its details and tells the open streams
        /// </summary>
        public Status Post(User user, string text, Status inReplyTo, decimal? latitude, decimal? longitude, Place place)
        {
            return Add(new Status
            {
                Id = NextId(),
                User = user,
                Text = text,
                CreatedAt = DateTime.UtcNow,
                InReplyTo = inReplyTo,
                Latitude = latitude,
                Longitude = longitude,
                Place = place
            });
        }

        /// <summary>
        /// Stores a retweet of the status by the user and tells the open streams
        /// </summary>
        public Status Retweet(User user, Status original)
        {
            return Add(new Status
            {
                Id = NextId(),
                User = user,
                Text = "RT @" + original.User.ScreenName + ": " + original.Text,
                CreatedAt = DateTime.UtcNow,
                RetweetOf = original
            });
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

        /// <summary>
        /// The place (of Store.Places) it was written, or null
        /// </summary>
        public Place Place { get; set; }
    }
}
