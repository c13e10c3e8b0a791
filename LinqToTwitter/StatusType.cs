namespace LinqToTwitter
{
    /// <summary>
    /// Kinds of status query
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        /// Statuses of the user's friends
        /// </summary>
        Friends,

        /// <summary>
        /// The user's home timeline
        /// </summary>
        Home,

        /// <summary>
        /// Statuses that mention the user
        /// </summary>
        Mentions,

        /// <summary>
        /// The public timeline
        /// </summary>
        Public,

        /// <summary>
        /// Retweets the user made
        /// </summary>
        RetweetedByMe,

        /// <summary>
        /// Retweets by the user's friends
        /// </summary>
        RetweetedToMe,

        /// <summary>
        /// Retweets of the user's statuses
        /// </summary>
        RetweetsOfMe,

        /// <summary>
        /// Retweets of one status
        /// </summary>
        Retweets,

        /// <summary>
        /// Retweets a given user made
        /// </summary>
        RetweetedByUser,

        /// <summary>
        /// Retweets shown to a given user
        /// </summary>
        RetweetedToUser,

        /// <summary>
        /// One status
        /// </summary>
        Show,

        /// <summary>
        /// A user's timeline
        /// </summary>
        User
    }
}
