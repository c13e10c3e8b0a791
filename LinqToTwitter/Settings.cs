namespace LinqToTwitter
{
    /// <summary>
    /// Settings of a user's account
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Place whose trends the user follows
        /// </summary>
        public Location TrendLocation { get; set; }

        /// <summary>
        /// Whether the user's statuses may carry where they were posted
        /// </summary>
        public bool GeoEnabled { get; set; }

        /// <summary>
        /// Hours the user's device notifications pause
        /// </summary>
        public SleepTime SleepTime { get; set; }
    }
}
