/*
 * The stand-in's blocks: the users each user blocks, in the order blocked.
 */
using System.Collections.Generic;

namespace TwitterApi
{
    public partial class Store
    {
        /// <summary>
        /// The user blocks the other, which ends their following of each other
        /// </summary>
        public void Block(User user, User other)
        {
            lock (this)
            {
                if (!user.Blocking.Contains(other.Id))
                {
                    user.Blocking.Add(other.Id);
                }

                Unfollow(user, other);
                Unfollow(other, user);
            }
        }

        /// <summary>
        /// The user no longer blocks the other
        /// </summary>
        public void Unblock(User user, User other)
        {
            lock (this)
            {
                user.Blocking.Remove(other.Id);
            }
        }
    }

    public partial class User
    {
        /// <summary>
        /// Ids of the users this one blocks, oldest first
        /// </summary>
        public List<ulong> Blocking { get; } = new List<ulong>();
    }
}
