namespace LinqToTwitter
{
    /// <summary>
    /// Counts of a user's account
    /// </summary>
    public class Totals
    {
        /// <summary>
        /// Statuses the user posted
        /// </summary>
        public int Updates { get; set; }

        /// <summary>
        /// Users the user follows
        /// </summary>
        public int Friends { get; set; }

        /// <summary>
        /// Statuses the user marked as favorites
        /// </summary>
        public int Favorites { get; set; }

        /// <summary>
        /// Users who follow the user
        /// </summary>
        public int Followers { get; set; }
    }
}
