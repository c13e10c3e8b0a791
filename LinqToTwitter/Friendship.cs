using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Friendship between two users: what a friendship query asks (its where-clause members)
    /// and what the answer tells
    /// </summary>
    public class Friendship
    {
        /// <summary>
        /// Kind of friendship query
        /// </summary>
        public FriendshipType Type { get; set; }

        /// <summary>
        /// User who may follow FollowingUser (Exists): ID or screen name
        /// </summary>
        public string SubjectUser { get; set; }

        /// <summary>
        /// User whom SubjectUser may follow (Exists): ID or screen name
        /// </summary>
        public string FollowingUser { get; set; }

        /// <summary>
        /// ID of the source user (Show)
        /// </summary>
        public string SourceUserID { get; set; }

        /// <summary>
        /// Screen name of the source user (Show)
        /// </summary>
        public string SourceScreenName { get; set; }

        /// <summary>
        /// ID of the target user (Show)
        /// </summary>
        public string TargetUserID { get; set; }

        /// <summary>
        /// Screen name of the target user (Show)
        /// </summary>
        public string TargetScreenName { get; set; }

        /// <summary>
        /// Cursor of the page of IDs to get (Incoming, Outgoing); -1 for the first
        /// </summary>
        public string Cursor { get; set; }

        /// <summary>
        /// Comma-separated screen names of the users to look up (Lookup)
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Comma-separated IDs of the users to look up (Lookup)
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Whether SubjectUser follows FollowingUser (Exists)
        /// </summary>
        public bool IsFriend { get; set; }

        /// <summary>
        /// The source user's side of the relationship (Show, and the settings update)
        /// </summary>
        public Relationship SourceRelationship { get; set; }

        /// <summary>
        /// The target user's side of the relationship (Show, and the settings update)
        /// </summary>
        public Relationship TargetRelationship { get; set; }

        /// <summary>
        /// IDs of the users with pending follow requests, with their cursors (Incoming, Outgoing)
        /// </summary>
        public IDList IDInfo { get; set; }

        /// <summary>
        /// How the signed-in user is connected to each user looked up (Lookup)
        /// </summary>
        public List<Relationship> Relationships { get; set; }
    }
}
