namespace LinqToTwitter
{
    /// <summary>
    /// LegalType values
    /// </summary>
    public enum LegalType
    {
        /// <summary>
        /// Privacy
        /// </summary>
        Privacy,

        /// <summary>
        /// TOS
        /// </summary>
        TOS
    }
}
