/*
 * Turns a List query into a request URL and the XML answer into List records. GetParameters pulls
 * the query's values out of the where clause, and BuildURL picks the path for the query's Type.
 * BuildURL also keeps that Type and a copy of the parameters in fields. ProcessResults then
 * chooses a parser by the answer's root element, and Echo stamps the kept values onto every
 * record. Because of this shared state, BuildURL must run before ProcessResults on the same
 * instance. Two queries interleaved on one instance would echo each other's parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes List requests
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class ListRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Parameters of the last URL built, echoed on the records
        /// </summary>
        private Dictionary<string, string> query = new Dictionary<string, string>();

        /// <summary>
        /// The Type of the last URL built, which Echo copies onto every record.
        /// </summary>
        private ListType type;

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            // These are the only List properties the finder is told to look for in the where
            // clause.
            return new ParameterFinder<List>(
                lambdaExpression.Body,
                new List<string>
                {
                    "Type",
                    "ScreenName",
                    "Cursor",
                    "ID",
                    "ListID",
                    "MaxID",
                    "PerPage",
                    "Page",
                    "IncludeEntities",
                    "SinceID"
                }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type: every type needs the ScreenName of the
        /// lists' owner, those of one list its ListID, IsMember and IsSubscribed the user's ID
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            type = RequestProcessorHelper.GetQueryType<ListType>(parameters);
            // The dictionary is copied, so later changes to the caller's dictionary don't alter
            // the values Echo puts on the records.
            query = new Dictionary<string, string>(parameters);

            // ScreenName is read before the switch, so every Type, the default one included, asks
            // for it.
            string user = Require(parameters, "ScreenName");

            // For example, ScreenName "joe" and ListID "42" on a Statuses query give BaseUrl +
            // "joe/lists/42/statuses.xml", followed by whatever paging values were set.
            switch (type)
            {
                case ListType.Lists:
                    return AddCursor(parameters, BaseUrl + user + "/lists.xml");
                case ListType.List:
                    return BaseUrl + user + "/lists/" + Require(parameters, "ListID") + ".xml";
                case ListType.Statuses:
                    return BuildStatusesUrl(parameters, BaseUrl + user + "/lists/" + Require(parameters, "ListID") + "/statuses.xml");
                case ListType.Memberships:
                    return AddCursor(parameters, BaseUrl + user + "/lists/memberships.xml");
                case ListType.Subscriptions:
                    return AddCursor(parameters, BaseUrl + user + "/lists/subscriptions.xml");
                case ListType.Members:
                    // Unlike List and Statuses, the Members and Subscribers paths put the ListID
                    // right after the user, with no "lists/" segment.
                    return AddCursor(parameters, BaseUrl + user + "/" + Require(parameters, "ListID") + "/members.xml");
                case ListType.IsMember:
                    // IsMember and IsSubscribed also need ID, the user being checked, as the last
                    // path segment.
                    return BaseUrl + user + "/" + Require(parameters, "ListID") + "/members/" + Require(parameters, "ID") + ".xml";
                case ListType.Subscribers:
                    return AddCursor(parameters, BaseUrl + user + "/" + Require(parameters, "ListID") + "/subscribers.xml");
                case ListType.IsSubscribed:
                    return BaseUrl + user + "/" + Require(parameters, "ListID") + "/subscribers/" + Require(parameters, "ID") + ".xml";
                default:
                    // Any Type not named above ends here; ScreenName goes in the query string as
                    // screen_name instead of the path.
                    return Utilities.AppendQueryString(
                        new Uri(BaseUrl + "lists/all.xml"),
                        new[] { new KeyValuePair<string, string>("screen_name", parameters["ScreenName"]) }).AbsoluteUri;
            }
        }

        /// <summary>
        /// The value of a parameter the query must set, escaped for the URL's path
        /// </summary>
        private static string Require(Dictionary<string, string> parameters, string name)
        {
            // The value is escaped because it goes into the path; for example, "my list" becomes
            // "my%20list".
            return Uri.EscapeDataString(RequestProcessorHelper.RequireParameter(parameters, name));
        }

        private static string AddCursor(Dictionary<string, string> parameters, string url)
        {
            string cursor;
            // When the query gives no Cursor, cursor stays null and the pair is still passed on.
            parameters.TryGetValue("Cursor", out cursor);
            return Utilities.AppendQueryString(new Uri(url), new[] { new KeyValuePair<string, string>("cursor", cursor) }).AbsoluteUri;
        }

        private static string BuildStatusesUrl(Dictionary<string, string> parameters, string url)
        {
            string value;
            var urlParams = new List<KeyValuePair<string, string>>();
            // Maps the query's property names to the service's parameter names; only the ones the
            // query sets are added.
            var names = new Dictionary<string, string>
            {
                { "SinceID", "since_id" },
                { "MaxID", "max_id" },
                { "PerPage", "per_page" },
                { "Page", "page" },
                { "IncludeEntities", "include_entities" }
            };

            foreach (var name in names)
            {
                if (parameters.TryGetValue(name.Key, out value))
                {
                    // Lowercasing turns a bool written as "True" into "true" and leaves numbers as
                    // they are.
                    urlParams.Add(new KeyValuePair<string, string>(name.Value, value.ToLowerInvariant()));
                }
            }

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// Turns the answer into records: lists (lists_list, lists or one list) with their
        /// cursors, or one record that holds the users (users_list or one user) or the statuses
        /// the query asked for; each carries the query's parameters
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            // An empty or whitespace-only answer makes no records, not a parse error.
            if (string.IsNullOrWhiteSpace(responseXml))
            {
                return new List<T>();
            }

            XElement root = XElement.Parse(responseXml);
            List<List> lists;

            switch (root.Name.LocalName)
            {
                case "list":
                    // A single list answer carries no cursors, so no cursor node is passed.
                    lists = new List<List> { List.CreateList(root, null) };
                    break;
                case "lists_list":
                    // In lists_list, next_cursor and previous_cursor sit on the root beside lists,
                    // so the root is each list's cursor node.
                    lists = root.Element("lists").Elements("list").Select(list => List.CreateList(list, root)).ToList();
                    break;
                case "lists":
                    lists = root.Elements("list").Select(list => List.CreateList(list, null)).ToList();
                    break;
                case "users_list":
                    // Users and statuses are wrapped in one made-up List record, because the
                    // query's records are List objects.
                    lists = new List<List>
                    {
                        new List
                        {
                            Users = root.Element("users").Elements("user").Select(user => User.CreateUser(user)).ToList(),
                            CursorMovement = Cursors.CreateCursors(root)
                        }
                    };
                    break;
                case "user":
                    lists = new List<List> { new List { Users = new List<User> { User.CreateUser(root) } } };
                    break;
                case "statuses":
                    lists = new List<List> { new List { Statuses = root.Elements("status").Select(status => Status.CreateStatus(status)).ToList() } };
                    break;
                default:
                    // A root element not named above throws, and the message gives its name.
                    throw new ArgumentException("Not a list answer: " + root.Name.LocalName, "responseXml");
            }

            foreach (List list in lists)
            {
                Echo(list);
            }

            // If T is not List or a type List derives from, OfType drops every record and the
            // result is empty.
            return lists.OfType<T>().ToList();
        }

        /// <summary>
        /// Puts the query's parameters on a record, so the query's where clause matches it
        /// </summary>
        private void Echo(List list)
        {
            string value;
            // Echo overwrites what the answer gave; a query ID replaces the id that CreateList
            // read from a list element.
            list.Type = type;

            if (query.TryGetValue("ScreenName", out value))
            {
                list.ScreenName = value;
            }

            if (query.TryGetValue("Cursor", out value))
            {
                list.Cursor = value;
            }

            if (query.TryGetValue("ID", out value))
            {
                list.ID = value;
            }

            if (query.TryGetValue("ListID", out value))
            {
                list.ListID = value;
            }

            if (query.TryGetValue("MaxID", out value))
            {
                // ulong.Parse throws FormatException on a MaxID that isn't a whole number; "123"
                // becomes 123.
                list.MaxID = ulong.Parse(value);
            }

            if (query.TryGetValue("SinceID", out value))
            {
                list.SinceID = ulong.Parse(value);
            }

            if (query.TryGetValue("PerPage", out value))
            {
                list.PerPage = int.Parse(value);
            }

            if (query.TryGetValue("Page", out value))
            {
                list.Page = int.Parse(value);
            }

            if (query.TryGetValue("IncludeEntities", out value))
            {
                // bool.Parse accepts "True" or "true" in any case, so the value from the where
                // clause parses either way.
                list.IncludeEntities = bool.Parse(value);
            }
        }
    }
}
