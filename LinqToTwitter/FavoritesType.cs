namespace LinqToTwitter
{
    /// <summary>
    /// FavoritesType values
    /// </summary>
    public enum FavoritesType
    {
        /// <summary>
        /// Favorites
        /// </summary>
        Favorites
    }
}
