/*
 * The stand-in's categories of suggested users.
 */
using System.Collections.Generic;

namespace TwitterApi
{
    /// <summary>
    /// Categories of suggested users
    /// </summary>
    public partial class Store
    {
        /// <summary>
        /// Categories of suggested users by slug
        /// </summary>
        public Dictionary<string, SuggestionCategory> Categories = new Dictionary<string, SuggestionCategory>();

        /// <summary>
        /// Suggests the users under a category, made on first use; the slug is the name in lower
        /// case with dashes for spaces
        /// </summary>
        public SuggestionCategory Suggest(string name, params User[] users)
        {
            lock (this)
            {
                string slug = name.ToLowerInvariant().Replace(' ', '-');
                SuggestionCategory category;

                if (!Categories.TryGetValue(slug, out category))
                {
                    category = new SuggestionCategory { Name = name, Slug = slug };
                    Categories[slug] = category;
                }

                category.Members.AddRange(users);
                return category;
            }
        }
    }

    /// <summary>
    /// A category of suggested users
    /// </summary>
    public class SuggestionCategory
    {
        /// <summary>
        /// An empty category
        /// </summary>
        public SuggestionCategory()
        {
            Members = new List<User>();
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Name in URLs
        /// </summary>
        public string Slug { get; set; }

        /// <summary>
        /// The users suggested
        /// </summary>
        public List<User> Members { get; private set; }
    }
}
