/*
 * The stand-in's favorites: the statuses each user marked, newest mark first.
 */
using System.Collections.Generic;

namespace TwitterApi
{
    public partial class User
    {
        /// <summary>
        /// Ids of the statuses this user marked as favorites, newest mark first
        /// </summary>
        public List<ulong> Favorites { get; } = new List<ulong>();
    }
}
