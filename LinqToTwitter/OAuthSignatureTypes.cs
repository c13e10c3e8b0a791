namespace LinqToTwitter
{
    /// <summary>
    /// OAuthSignatureTypes values
    /// </summary>
    public enum OAuthSignatureTypes
    {
        /// <summary>
        /// HMACSHA1
        /// </summary>
        HMACSHA1,

        /// <summary>
        /// PLAINTEXT
        /// </summary>
        PLAINTEXT,

        /// <summary>
        /// RSASHA1
        /// </summary>
        RSASHA1
    }
}
