namespace LinqToTwitter
{
    /// <summary>
    /// ListType values
    /// </summary>
    public enum ListType
    {
        /// <summary>
        /// Lists
        /// </summary>
        Lists,

        /// <summary>
        /// List
        /// </summary>
        List,

        /// <summary>
        /// Statuses
        /// </summary>
        Statuses,

        /// <summary>
        /// Memberships
        /// </summary>
        Memberships,

        /// <summary>
        /// Subscriptions
        /// </summary>
        Subscriptions,

        /// <summary>
        /// Members
        /// </summary>
        Members,

        /// <summary>
        /// IsMember
        /// </summary>
        IsMember,

        /// <summary>
        /// Subscribers
        /// </summary>
        Subscribers,

        /// <summary>
        /// IsSubscribed
        /// </summary>
        IsSubscribed,

        /// <summary>
        /// All
        /// </summary>
        All
    }
}
