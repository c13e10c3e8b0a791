/*
 * The stand-in's friendship data beside User.Following: follow requests to protected users,
 * device notifications and the retweets each user turned off, and how two users relate.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class Store
    {
        /// <summary>
        /// The follower starts following the user (or asks to, when the user is protected);
        /// with notify, it gets the user's updates on its device
        /// </summary>
        public void Follow(User follower, User user, bool notify)
        {
            lock (this)
            {
                if (user.Protected && !follower.Following.Contains(user.Id))
                {
                    follower.FollowRequests.Add(user.Id);
                    return;
                }

                follower.Following.Add(user.Id);

                if (notify)
                {
                    follower.Notifying.Add(user.Id);
                }
            }
        }

        /// <summary>
        /// The follower stops following the user, and drops its request and settings for it
        /// </summary>
        public void Unfollow(User follower, User user)
        {
            lock (this)
            {
                follower.Following.Remove(user.Id);
                follower.FollowRequests.Remove(user.Id);
                follower.Notifying.Remove(user.Id);
                follower.RetweetsOff.Remove(user.Id);
            }
        }

        /// <summary>
        /// The relationship of source and target as the service's XML; blocking and
        /// notifications only when the source is the signed-in user
        /// </summary>
        public XElement RelationshipXml(User source, User target, User signedIn)
        {
            lock (this)
            {
                var sourceXml = new XElement("source",
                    new XElement("id", source.Id),
                    new XElement("screen_name", source.ScreenName),
                    new XElement("following", source.Following.Contains(target.Id)),
                    new XElement("followed_by", target.Following.Contains(source.Id)));

                if (source == signedIn)
                {
                    sourceXml.Add(
                        new XElement("blocking", source.Blocking.Contains(target.Id)),
                        new XElement("notifications_enabled", source.Notifying.Contains(target.Id)),
                        new XElement("want_retweets", source.Following.Contains(target.Id) && !source.RetweetsOff.Contains(target.Id)));
                }

                return new XElement("relationship",
                    sourceXml,
                    new XElement("target",
                        new XElement("id", target.Id),
                        new XElement("screen_name", target.ScreenName),
                        new XElement("following", target.Following.Contains(source.Id)),
                        new XElement("followed_by", source.Following.Contains(target.Id))));
            }
        }

        /// <summary>
        /// How the user is connected to another: following, following_requested, followed_by,
        /// or none
        /// </summary>
        public List<string> Connections(User user, User other)
        {
            lock (this)
            {
                var connections = new List<string>();

                if (user.Following.Contains(other.Id))
                {
                    connections.Add("following");
                }

                if (user.FollowRequests.Contains(other.Id))
                {
                    connections.Add("following_requested");
                }

                if (other.Following.Contains(user.Id))
                {
                    connections.Add("followed_by");
                }

                if (connections.Count == 0)
                {
                    connections.Add("none");
                }

                return connections;
            }
        }
    }

    public partial class User
    {
        /// <summary>
        /// Only approved followers see this user; following it takes a request
        /// </summary>
        public bool Protected { get; set; }

        /// <summary>
        /// Ids of the protected users this one asked to follow
        /// </summary>
        public HashSet<ulong> FollowRequests { get; } = new HashSet<ulong>();

        /// <summary>
        /// Ids of the followed users whose updates this one gets on its device
        /// </summary>
        public HashSet<ulong> Notifying { get; } = new HashSet<ulong>();

        /// <summary>
        /// Ids of the followed users whose retweets this one does not want
        /// </summary>
        public HashSet<ulong> RetweetsOff { get; } = new HashSet<ulong>();
    }
}
