/*
 * The stand-in's saved searches: the queries each user keeps.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class Store
    {
        /// <summary>
        /// Saved searches by id
        /// </summary>
        public Dictionary<ulong, SavedSearch> SavedSearches = new Dictionary<ulong, SavedSearch>();
    }

    /// <summary>
    /// A query a user keeps
    /// </summary>
    public class SavedSearch
    {
        /// <summary>Id</summary>
        public ulong Id { get; set; }

        /// <summary>Whose it is</summary>
        public User Owner { get; set; }

        /// <summary>The query</summary>
        public string Query { get; set; }

        /// <summary>When it was saved</summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// The saved search as the service's XML
        /// </summary>
        public XElement ToXml()
        {
            return new XElement("saved_search",
                new XElement("id", Id),
                new XElement("name", Query),
                new XElement("query", Query),
                new XElement("position"),
                new XElement("created_at", Store.FormatDate(CreatedAt)));
        }
    }
}
