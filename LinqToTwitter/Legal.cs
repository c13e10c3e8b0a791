namespace LinqToTwitter
{
    /// <summary>
    /// A legal text of the service
    /// </summary>
    public class Legal
    {
        /// <summary>
        /// Which text
        /// </summary>
        public LegalType Type { get; set; }

        /// <summary>
        /// The text
        /// </summary>
        public string Text { get; set; }
    }
}
