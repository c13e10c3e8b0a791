/*
 * The stand-in's lists: each user's lists with their members and subscribers, and the cursors
 * that page through long answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class Store
    {
        /// <summary>
        /// Lists by id
        /// </summary>
        public Dictionary<ulong, UserList> Lists = new Dictionary<ulong, UserList>();

        /// <summary>
        /// The list of the owner by id or slug that the user may see; refuses one that is not there
        /// </summary>
        public UserList FindList(User owner, string idOrSlug, User viewer)
        {
            lock (this)
            {
                ulong id;
                UserList list = Lists.Values.FirstOrDefault(l =>
                    l.Owner == owner &&
                    ((ulong.TryParse(idOrSlug, out id) && l.Id == id) || l.Slug.Equals(idOrSlug, StringComparison.OrdinalIgnoreCase)));

                if (list == null || !list.VisibleTo(viewer))
                {
                    throw new ApiException(HttpStatusCode.NotFound, "Not found");
                }

                return list;
            }
        }

        /// <summary>
        /// One page of items and the cursors of the pages beside it. A cursor is the page's first
        /// offset plus one, negative for going back; -1 (or none) is the first page, 0 the end.
        /// </summary>
        public static List<T> Page<T>(IList<T> items, string cursor, int size, XElement parent)
        {
            long value;
            int offset = long.TryParse(cursor, out value) && value != 0 ? (int)Math.Min(Math.Abs(value) - 1, items.Count) : 0;
            parent.Add(
                new XElement("next_cursor", offset + size < items.Count ? offset + size + 1 : 0),
                new XElement("previous_cursor", offset > 0 ? -(Math.Max(0, offset - size) + 1) : 0));
            return items.Skip(offset).Take(size).ToList();
        }
    }

    /// <summary>
    /// A list of users
    /// </summary>
    public class UserList
    {
        /// <summary>
        /// Makes an empty list
        /// </summary>
        public UserList()
        {
            Members = new List<ulong>();
            Subscribers = new List<ulong>();
        }

        /// <summary>Id</summary>
        public ulong Id { get; set; }

        /// <summary>Owner</summary>
        public User Owner { get; set; }

        /// <summary>Name</summary>
        public string Name { get; set; }

        /// <summary>Description</summary>
        public string Description { get; set; }

        /// <summary>public or private</summary>
        public string Mode { get; set; }

        /// <summary>Ids of the members, in the order they were added</summary>
        public List<ulong> Members { get; private set; }

        /// <summary>Ids of the subscribers, in the order they subscribed</summary>
        public List<ulong> Subscribers { get; private set; }

        /// <summary>
        /// The name as used in URLs
        /// </summary>
        public string Slug
        {
            get { return Regex.Replace(Name.ToLowerInvariant(), "[^a-z0-9_]+", "-").Trim('-'); }
        }

        /// <summary>
        /// A private list is seen by its owner alone
        /// </summary>
        public bool VisibleTo(User viewer)
        {
            return Mode != "private" || viewer == Owner;
        }

        /// <summary>
        /// The list as the service's XML, as the viewer sees it
        /// </summary>
        public XElement ToXml(Store store, User viewer)
        {
            return new XElement("list",
                new XElement("id", Id),
                new XElement("name", Name),
                new XElement("full_name", "@" + Owner.ScreenName + "/" + Slug),
                new XElement("slug", Slug),
                new XElement("description", Description),
                new XElement("subscriber_count", Subscribers.Count),
                new XElement("member_count", Members.Count),
                new XElement("uri", "/" + Owner.ScreenName + "/" + Slug),
                new XElement("following", viewer != null && Subscribers.Contains(viewer.Id)),
                new XElement("mode", Mode),
                Owner.ToXml(store, false));
        }
    }
}
