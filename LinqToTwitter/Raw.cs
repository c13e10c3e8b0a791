namespace LinqToTwitter
{
    /// <summary>
    /// A query of any URL, answered as the service's text
    /// </summary>
    public class Raw
    {
        /// <summary>
        /// Path and query after the base URL, such as "statuses/public_timeline.xml"
        /// </summary>
        public string QueryString { get; set; }

        /// <summary>
        /// The service's answer, as it is
        /// </summary>
        public string Result { get; set; }
    }
}
