/*
 * The stand-in's store: what the account commands change on a user (profile colors, images,
 * delivery device).
 */
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class User
    {
        /// <summary>
        /// Profile background color
        /// </summary>
        public string BackgroundColor { get; set; } = "C0DEED";

        /// <summary>
        /// Profile text color
        /// </summary>
        public string TextColor { get; set; } = "333333";

        /// <summary>
        /// Profile link color
        /// </summary>
        public string LinkColor { get; set; } = "0084B4";

        /// <summary>
        /// Profile sidebar fill color
        /// </summary>
        public string SidebarFillColor { get; set; } = "DDEEF6";

        /// <summary>
        /// Profile sidebar border color
        /// </summary>
        public string SidebarBorderColor { get; set; } = "C0DEED";

        /// <summary>
        /// URL of the profile image (the uploaded one, or the default the user was made with)
        /// </summary>
        public string ProfileImageUrl { get; set; }

        /// <summary>
        /// URL of the background image
        /// </summary>
        public string BackgroundImageUrl { get; set; } = "http://a0.twimg.com/images/themes/theme1/bg.png";

        /// <summary>
        /// Whether the background image repeats
        /// </summary>
        public bool BackgroundTile { get; set; }

        /// <summary>
        /// Whether the background image is shown
        /// </summary>
        public bool UseBackgroundImage { get; set; } = true;

        /// <summary>
        /// Device the notifications go to: none, sms or im
        /// </summary>
        public string Device { get; set; } = "none";

        /// <summary>
        /// Adds the profile's colors and background image to the user's XML
        /// </summary>
        private void AddProfileXml(XElement user)
        {
            user.Add(
                new XElement("profile_background_color", BackgroundColor),
                new XElement("profile_text_color", TextColor),
                new XElement("profile_link_color", LinkColor),
                new XElement("profile_sidebar_fill_color", SidebarFillColor),
                new XElement("profile_sidebar_border_color", SidebarBorderColor),
                new XElement("profile_background_image_url", BackgroundImageUrl),
                new XElement("profile_background_tile", BackgroundTile),
                new XElement("profile_use_background_image", UseBackgroundImage));
        }
    }
}
