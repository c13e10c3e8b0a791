using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Category
    /// </summary>
    public class Category
    {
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
