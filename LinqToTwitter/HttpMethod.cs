namespace LinqToTwitter
{
    /// <summary>
    /// HttpMethod values
    /// </summary>
    public enum HttpMethod
    {
        /// <summary>
        /// GET
        /// </summary>
        GET,

        /// <summary>
        /// POST
        /// </summary>
        POST
    }
}
