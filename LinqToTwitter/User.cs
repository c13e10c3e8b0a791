using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// User
    /// </summary>
    public class User
    {
        /// <summary>
        /// Builds a user from the service's user element, with the user's latest status, the
        /// category elements it holds (a categories answer), and the cursors of the answer it
        /// came in (next_cursor and previous_cursor beside the users element that holds it)
        /// </summary>
        /// <param name="user">The user element</param>
        /// <returns>The user, or null when the element is missing</returns>
        public static User CreateUser(XElement user)
        {
            if (user == null)
            {
                return null;
            }

            string id = XTwitterElement.GetString(user, "id");
            string screenName = XTwitterElement.GetString(user, "screen_name");

            return new User
            {
                ID = id,
                UserID = id,
                ScreenName = screenName,
                Identifier = new UserIdentifier { ID = id, UserID = id, ScreenName = screenName },
                CursorMovement = Cursors.CreateCursors(GrandParentOrNull(user)),
                Name = XTwitterElement.GetString(user, "name"),
                Location = XTwitterElement.GetString(user, "location"),
                Description = XTwitterElement.GetString(user, "description"),
                ProfileImageUrl = XTwitterElement.GetString(user, "profile_image_url"),
                URL = XTwitterElement.GetString(user, "url"),
                Protected = XTwitterElement.GetBool(user, "protected"),
                FollowersCount = GetULong(user, "followers_count"),
                ProfileBackgroundColor = XTwitterElement.GetString(user, "profile_background_color"),
                ProfileTextColor = XTwitterElement.GetString(user, "profile_text_color"),
                ProfileLinkColor = XTwitterElement.GetString(user, "profile_link_color"),
                ProfileSidebarFillColor = XTwitterElement.GetString(user, "profile_sidebar_fill_color"),
                ProfileSidebarBorderColor = XTwitterElement.GetString(user, "profile_sidebar_border_color"),
                FriendsCount = GetULong(user, "friends_count"),
                CreatedAt = XTwitterElement.GetDate(user, "created_at"),
                FavoritesCount = GetULong(user, "favourites_count"),
                UtcOffset = XTwitterElement.GetString(user, "utc_offset"),
                TimeZone = XTwitterElement.GetString(user, "time_zone"),
                ProfileBackgroundImageUrl = XTwitterElement.GetString(user, "profile_background_image_url"),
                ProfileBackgroundTile = XTwitterElement.GetString(user, "profile_background_tile"),
                StatusesCount = GetULong(user, "statuses_count"),
                Notifications = XTwitterElement.GetBool(user, "notifications"),
                GeoEnabled = XTwitterElement.GetBool(user, "geo_enabled"),
                Verified = XTwitterElement.GetBool(user, "verified"),
                ContributorsEnabled = XTwitterElement.GetBool(user, "contributors_enabled"),
                Following = XTwitterElement.GetBool(user, "following"),
                Status = Status.CreateStatus(user.Element("status")),
                Categories = user.Elements("category").Select(Category.CreateCategory).ToList(),
                Lang = XTwitterElement.GetString(user, "lang"),
                ShowAllInlineMedia = XTwitterElement.GetBool(user, "show_all_inline_media"),
                ListedCount = XTwitterElement.GetInt(user, "listed_count"),
                FollowRequestSent = XTwitterElement.GetBool(user, "follow_request_sent")
            };
        }

        /// <summary>
        /// The parent of a node's parent
        /// </summary>
        /// <param name="node">The node</param>
        /// <returns>Its grandparent, or null when it has none</returns>
        public static XElement GrandParentOrNull(XElement node)
        {
            return node == null || node.Parent == null ? null : node.Parent.Parent;
        }

        /// <summary>
        /// Reads a count from a child element (0 when it is missing or empty)
        /// </summary>
        private static ulong GetULong(XElement elem, string tagName)
        {
            return ulong.Parse(XTwitterElement.GetString(elem, tagName, "0"), CultureInfo.InvariantCulture);
        }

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
