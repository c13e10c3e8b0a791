using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// SleepTime
    /// </summary>
    public class SleepTime
    {
        /// <summary>
        /// Builds the sleep time of the account settings from its sleep_time element:
        /// enabled, start_time and end_time (hours; null when missing or empty)
        /// </summary>
        /// <param name="sleep_time">The sleep_time element</param>
        /// <returns>The sleep time, or null when the element is missing</returns>
        public static SleepTime CreateSleepTime(XElement sleep_time)
        {
            if (sleep_time == null)
            {
                return null;
            }

            return new SleepTime
            {
                Enabled = XTwitterElement.GetBool(sleep_time, "enabled"),
                StartHour = GetHour(sleep_time, "start_time"),
                EndHour = GetHour(sleep_time, "end_time")
            };
        }

        /// <summary>
        /// Reads an hour (null when missing or empty)
        /// </summary>
        private static int? GetHour(XElement elem, string tagName)
        {
            string value = XTwitterElement.GetString(elem, tagName);

            return value == null ? (int?)null : int.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// StartHour
        /// </summary>
        public int? StartHour { get; set; }

        /// <summary>
        /// EndHour
        /// </summary>
        public int? EndHour { get; set; }

        /// <summary>
        /// Enabled
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// BaseUrl
        /// </summary>
        public string BaseUrl { get; set; }
    }
}
