using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Category
    /// </summary>
    public class Category
    {
        /// <summary>
        /// Builds a suggestion category from its element: name, slug, the categories it holds
        /// and the users of its users element
        /// </summary>
        /// <param name="category">The category element</param>
        /// <returns>The category, or null when the element is missing</returns>
        public static Category CreateCategory(XElement category)
        {
            if (category == null)
            {
                return null;
            }

            XElement users = category.Element("users");

            return new Category
            {
                Name = XTwitterElement.GetString(category, "name"),
                Slug = XTwitterElement.GetString(category, "slug"),
                Categories = category.Elements("category").Select(CreateCategory).ToList(),
                Users = users == null
                    ? new List<User>()
                    : users.Elements("user").Select(User.CreateUser).ToList()
            };
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Slug
        /// </summary>
        public string Slug { get; set; }

        /// <summary>
        /// Categories
        /// </summary>
        public List<Category> Categories { get; set; }

        /// <summary>
        /// Users
        /// </summary>
        public List<User> Users { get; set; }
    }
}
