/*
 * The stand-in's statuses and users in the JSON of the streaming API, which speaks JSON where the
 * REST API speaks XML.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace TwitterApi
{
    public partial class User
    {
        /// <summary>
        /// The user as the streaming API's JSON
        /// </summary>
        public string ToJson(Store store)
        {
            lock (store)
            {
                // The lang is always "en" here, where the service gave each user's own language,
                // and profile_image_url, which this stub's XML form of the user carries, is left
                // out.
                return "{\"id\":" + Id +
                    ",\"id_str\":" + StreamJson.Str(Id.ToString()) +
                    ",\"name\":" + StreamJson.Str(Name) +
                    ",\"screen_name\":" + StreamJson.Str(ScreenName) +
                    ",\"location\":" + StreamJson.Str(Location) +
                    ",\"description\":" + StreamJson.Str(Description) +
                    ",\"url\":" + StreamJson.Str(Url) +
                    ",\"protected\":" + (Protected ? "true" : "false") +
                    ",\"followers_count\":" + store.FollowersOf(this).Count() +
                    ",\"friends_count\":" + Following.Count +
                    ",\"statuses_count\":" + store.Statuses.Values.Count(s => s.User == this) +
                    ",\"created_at\":" + StreamJson.Str(Store.FormatDate(CreatedAt)) +
                    ",\"lang\":\"en\"}";
            }
        }
    }

    public partial class Status
    {
        /// <summary>
        /// The status, with its user, as the streaming API's JSON
        /// </summary>
        public string ToJson(Store store)
        {
            // Only these fields are written, so unlike the service's statuses there are no
            // in_reply_to ids, geo, coordinates, place or retweeted_status, even when the status
            // holds them, and source is always "web".
            return "{\"created_at\":" + StreamJson.Str(Store.FormatDate(CreatedAt)) +
                ",\"id\":" + Id +
                ",\"id_str\":" + StreamJson.Str(Id.ToString()) +
                ",\"text\":" + StreamJson.Str(Text) +
                ",\"source\":\"web\"" +
                ",\"truncated\":false" +
                ",\"user\":" + User.ToJson(store) + "}";
        }
    }

    /// <summary>
    /// Writes JSON values
    /// </summary>
    internal static class StreamJson
    {
        /// <summary>
        /// A string as a JSON string, or null
        /// </summary>
        public static string Str(string value)
        {
            if (value == null)
            {
                return "null";
            }

            var json = new StringBuilder("\"");

            foreach (char c in value)
            {
                switch (c)
                {
                    case '"':
                        json.Append("\\\"");
                        break;
                    case '\\':
                        json.Append("\\\\");
                        break;
                    case '\n':
                        json.Append("\\n");
                        break;
                    case '\r':
                        json.Append("\\r");
                        break;
                    case '\t':
                        json.Append("\\t");
                        break;
                    default:
                        if (c < ' ')
                        {
                            json.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            json.Append(c);
                        }

                        break;
                }
            }

            return json.Append('"').ToString();
        }

        /// <summary>
        /// Numbers as a JSON array
        /// </summary>
        public static string Array(IEnumerable<ulong> numbers)
        {
            return "[" + string.Join(",", numbers) + "]";
        }
    }
}
