namespace LinqToTwitter
{
    /// <summary>
    /// Friendship between two users
    /// </summary>
    public class Friendship
    {
        /// <summary>
        /// Kind of friendship query
        /// </summary>
        public FriendshipType Type { get; set; }
    }
}
