namespace LinqToTwitter
{
    /// <summary>
    /// A favorite status, with the query's parameters: the status's own members are inherited,
    /// and the query's Type, ID (of the user whose favorites to get) and Page hide the status's
    /// </summary>
    public class Favorites : Status
    {
        /// <summary>
        /// Kind of favorites query
        /// </summary>
        public new FavoritesType Type { get; set; }

        /// <summary>
        /// ID or screen name of the user whose favorites to get; the signed-in user's when absent
        /// </summary>
        public new string ID { get; set; }

        /// <summary>
        /// Page of favorites to get
        /// </summary>
        public new int Page { get; set; }
    }
}
