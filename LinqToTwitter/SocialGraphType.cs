namespace LinqToTwitter
{
    /// <summary>
    /// SocialGraphType values
    /// </summary>
    public enum SocialGraphType
    {
        /// <summary>
        /// Friends
        /// </summary>
        Friends,

        /// <summary>
        /// Followers
        /// </summary>
        Followers
    }
}
