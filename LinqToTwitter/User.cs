using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// User
    /// </summary>
    public class User
    {
        /// <summary>
        /// Type
        /// </summary>
        public UserType Type { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// UserID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// ScreenName
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Identifier
        /// </summary>
        public UserIdentifier Identifier { get; set; }

        /// <summary>
        /// Page
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// PerPage
        /// </summary>
        public int PerPage { get; set; }

        /// <summary>
        /// Cursor
        /// </summary>
        public string Cursor { get; set; }

        /// <summary>
        /// Slug
        /// </summary>
        public string Slug { get; set; }

        /// <summary>
        /// Query
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// CursorMovement
        /// </summary>
        public Cursors CursorMovement { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// ProfileImageUrl
        /// </summary>
        public string ProfileImageUrl { get; set; }

        /// <summary>
        /// URL
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// Protected
        /// </summary>
        public bool Protected { get; set; }

        /// <summary>
        /// FollowersCount
        /// </summary>
        public ulong FollowersCount { get; set; }

        /// <summary>
        /// ProfileBackgroundColor
        /// </summary>
        public string ProfileBackgroundColor { get; set; }

        /// <summary>
        /// ProfileTextColor
        /// </summary>
        public string ProfileTextColor { get; set; }

        /// <summary>
        /// ProfileLinkColor
        /// </summary>
        public string ProfileLinkColor { get; set; }

        /// <summary>
        /// ProfileSidebarFillColor
        /// </summary>
        public string ProfileSidebarFillColor { get; set; }

        /// <summary>
        /// ProfileSidebarBorderColor
        /// </summary>
        public string ProfileSidebarBorderColor { get; set; }

        /// <summary>
        /// FriendsCount
        /// </summary>
        public ulong FriendsCount { get; set; }

        /// <summary>
        /// CreatedAt
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// FavoritesCount
        /// </summary>
        public ulong FavoritesCount { get; set; }

        /// <summary>
        /// UtcOffset
        /// </summary>
        public string UtcOffset { get; set; }

        /// <summary>
        /// TimeZone
        /// </summary>
        public string TimeZone { get; set; }

        /// <summary>
        /// ProfileBackgroundImageUrl
        /// </summary>
        public string ProfileBackgroundImageUrl { get; set; }

        /// <summary>
        /// ProfileBackgroundTile
        /// </summary>
        public string ProfileBackgroundTile { get; set; }

        /// <summary>
        /// StatusesCount
        /// </summary>
        public ulong StatusesCount { get; set; }

        /// <summary>
        /// Notifications
        /// </summary>
        public bool Notifications { get; set; }

        /// <summary>
        /// GeoEnabled
        /// </summary>
        public bool GeoEnabled { get; set; }

        /// <summary>
        /// Verified
        /// </summary>
        public bool Verified { get; set; }

        /// <summary>
        /// ContributorsEnabled
        /// </summary>
        public bool ContributorsEnabled { get; set; }

        /// <summary>
        /// Following
        /// </summary>
        public bool Following { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public Status Status { get; set; }

        /// <summary>
        /// Categories
        /// </summary>
        public List<Category> Categories { get; set; }

        /// <summary>
        /// Lang
        /// </summary>
        public string Lang { get; set; }

        /// <summary>
        /// ShowAllInlineMedia
        /// </summary>
        public bool ShowAllInlineMedia { get; set; }

        /// <summary>
        /// ListedCount
        /// </summary>
        public int ListedCount { get; set; }

        /// <summary>
        /// FollowRequestSent
        /// </summary>
        public bool FollowRequestSent { get; set; }
    }
}
