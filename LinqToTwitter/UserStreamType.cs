namespace LinqToTwitter
{
    /// <summary>
    /// UserStreamType values
    /// </summary>
    public enum UserStreamType
    {
        /// <summary>
        /// User
        /// </summary>
        User,

        /// <summary>
        /// Site
        /// </summary>
        Site
    }
}
