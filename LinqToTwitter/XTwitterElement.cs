using System;
using System.Globalization;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Reads values from the named children of the service's XML elements
    /// </summary>
    public static class XTwitterElement
    {
        /// <summary>
        /// Format of the dates in the service's XML, e.g. "Tue Apr 07 22:52:51 +0000 2009"
        /// </summary>
        public const string DateFormat = "ddd MMM dd HH:mm:ss +0000 yyyy";

        /// <summary>
        /// Text of the named child, or null when the element, the child or its text is missing
        /// </summary>
        /// <param name="elem">Parent element (may be null)</param>
        /// <param name="tagName">Name of the child</param>
        /// <returns>The child's text, or null</returns>
        private static string GetValue(XElement elem, string tagName)
        {
            XElement child = elem == null ? null : elem.Element(tagName);

            return child == null || child.Value.Length == 0 ? null : child.Value;
        }

        /// <summary>
        /// Reads a bool from a child element
        /// </summary>
        /// <param name="elem">Parent element</param>
        /// <param name="tagName">Name of the child</param>
        /// <param name="defaultValue">Value when the child is missing or empty</param>
        /// <returns>The child's value, or defaultValue</returns>
        public static bool GetBool(XElement elem, string tagName, bool defaultValue = false)
        {
            string value = GetValue(elem, tagName);

            return value == null ? defaultValue : bool.Parse(value);
        }

        /// <summary>
        /// Reads an int from a child element
        /// </summary>
        /// <param name="elem">Parent element</param>
        /// <param name="tagName">Name of the child</param>
        /// <param name="defaultValue">Value when the child is missing or empty</param>
        /// <returns>The child's value, or defaultValue</returns>
        public static int GetInt(XElement elem, string tagName, int defaultValue = 0)
        {
            string value = GetValue(elem, tagName);

            return value == null ? defaultValue : int.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the text of a child element
        /// </summary>
        /// <param name="elem">Parent element</param>
        /// <param name="tagName">Name of the child</param>
        /// <param name="defaultValue">Value when the child is missing or empty</param>
        /// <returns>The child's text, or defaultValue</returns>
        public static string GetString(XElement elem, string tagName, string defaultValue = null)
        {
            return GetValue(elem, tagName) ?? defaultValue;
        }

        /// <summary>
        /// Reads a date in the service's format from a child element
        /// </summary>
        /// <param name="elem">Parent element</param>
        /// <param name="tagName">Name of the child</param>
        /// <returns>The date (UTC), or DateTime.MinValue when the child is missing or empty</returns>
        public static DateTime GetDate(XElement elem, string tagName)
        {
            return GetDate(elem, tagName, DateTime.MinValue);
        }

        /// <summary>
        /// Reads a date in the service's format from a child element
        /// </summary>
        /// <param name="elem">Parent element</param>
        /// <param name="tagName">Name of the child</param>
        /// <param name="defaultValue">Value when the child is missing or empty</param>
        /// <returns>The date (UTC), or defaultValue</returns>
        public static DateTime GetDate(XElement elem, string tagName, DateTime defaultValue)
        {
            string value = GetValue(elem, tagName);

            return value == null
                ? defaultValue
                : DateTime.ParseExact(
                    value,
                    DateFormat,
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }
    }
}
