/*
 * The stand-in's account commands (delivery device, profile colors, profile and background image
 * uploads, profile, end of session), spam reports (which block the spammer) and retweets, answered
 * from and kept in the Store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        [Route("POST", "1/account/update_delivery_device.xml")]
        private ApiResponse UpdateDeliveryDevice(ApiRequest request)
        {
            User user = request.RequireUser();
            string device = (request["device"] ?? string.Empty).ToLowerInvariant();

            if (device != "none" && device != "sms" && device != "im")
            {
                throw new ApiException(HttpStatusCode.BadRequest, "Device must be one of: sms, im, none.");
            }

            lock (Store)
            {
                user.Device = device;
            }

            return ApiResponse.Xml(user.ToXml(Store, true));
        }

        [Route("POST", "1/account/update_profile_colors.xml")]
        private ApiResponse UpdateProfileColors(ApiRequest request)
        {
            User user = request.RequireUser();
            var colors = new[] { "profile_background_color", "profile_text_color", "profile_link_color", "profile_sidebar_fill_color", "profile_sidebar_border_color" }
                .Where(name => request[name] != null)
                .ToDictionary(name => name, name => request[name].TrimStart('#'));

            if (colors.Count == 0 || colors.Values.Any(c => !Regex.IsMatch(c, "^([0-9a-fA-F]{3}|[0-9a-fA-F]{6})$")))
            {
                throw new ApiException(HttpStatusCode.BadRequest, "Colors must be given as three or six hex digits.");
            }

            lock (Store)
            {
                string color;
                user.BackgroundColor = colors.TryGetValue("profile_background_color", out color) ? color : user.BackgroundColor;
                user.TextColor = colors.TryGetValue("profile_text_color", out color) ? color : user.TextColor;
                user.LinkColor = colors.TryGetValue("profile_link_color", out color) ? color : user.LinkColor;
                user.SidebarFillColor = colors.TryGetValue("profile_sidebar_fill_color", out color) ? color : user.SidebarFillColor;
                user.SidebarBorderColor = colors.TryGetValue("profile_sidebar_border_color", out color) ? color : user.SidebarBorderColor;
            }

            return ApiResponse.Xml(user.ToXml(Store, true));
        }

        [Route("POST", "1/account/update_profile_image.xml")]
        private ApiResponse UpdateProfileImage(ApiRequest request)
        {
            User user = request.RequireUser();
            // The picture is checked only for presence and for a GIF, JPG or PNG content type,
            // with no size limit, unlike Twitter, which rejected oversized profile images. Only
            // its file name goes into the new URL below. The uploaded bytes are neither kept nor
            // resized, whereas Twitter stored the picture and served resized copies of it.
            MultipartPart image = ReadImage(request);

            lock (Store)
            {
                user.ProfileImageUrl = ImageUrl("profile_images", image.FileName, "_normal");
            }

            return ApiResponse.Xml(user.ToXml(Store, true));
        }

        [Route("POST", "1/account/update_profile_background_image.xml")]
        private ApiResponse UpdateProfileBackgroundImage(ApiRequest request)
        {
            User user = request.RequireUser();
            // As with the profile image, only the file name reaches the stored URL and the image
            // bytes are dropped, whereas Twitter kept and served the uploaded background itself.
            MultipartPart image = ReadImage(request);

            lock (Store)
            {
                user.BackgroundImageUrl = ImageUrl("profile_background_images", image.FileName, string.Empty);
                user.BackgroundTile = request["tile"] == "true";
                user.UseBackgroundImage = request["use"] != "false";
            }

            return ApiResponse.Xml(user.ToXml(Store, true));
        }

        [Route("POST", "1/account/update_profile.xml")]
        private ApiResponse UpdateProfile(ApiRequest request)
        {
            User user = request.RequireUser();
            var limits = new Dictionary<string, int> { { "name", 20 }, { "url", 100 }, { "location", 30 }, { "description", 160 } };
            string tooLong = limits.Keys.FirstOrDefault(key => request[key] != null && request[key].Length > limits[key]);

            if (tooLong != null)
            {
                throw new ApiException(HttpStatusCode.Forbidden, tooLong + " is too long (maximum is " + limits[tooLong] + " characters).");
            }

            lock (Store)
            {
                user.Name = request["name"] ?? user.Name;
                user.Url = request["url"] ?? user.Url;
                user.Location = request["location"] ?? user.Location;
                user.Description = request["description"] ?? user.Description;
            }

            return ApiResponse.Xml(user.ToXml(Store, true));
        }

        [Route("POST", "1/account/end_session.xml")]
        private ApiResponse EndSession(ApiRequest request)
        {
            request.RequireUser();
            return ApiResponse.Error(HttpStatusCode.OK, request, "Logged out.");
        }

        [Route("POST", "1/report_spam.xml")]
        private ApiResponse ReportSpam(ApiRequest request)
        {
            User user = request.RequireUser();
            User spammer = RequireNamedUser(request);
            Store.Block(user, spammer);

            return ApiResponse.Xml(spammer.ToXml(Store, true));
        }

        [Route("POST", "1/statuses/retweet/{id}.xml")]
        private ApiResponse RetweetStatus(ApiRequest request)
        {
            User user = request.RequireUser();
            Status original = Store.FindStatus(request["id"]);
            original = original.RetweetOf ?? original;

            lock (Store)
            {
                if (original.User == user || Store.Statuses.Values.Any(s => s.User == user && s.RetweetOf == original))
                {
                    throw new ApiException(HttpStatusCode.Forbidden, "Share sharing is not permissable for this status (Share validations failed)");
                }
            }

            return ApiResponse.Xml(Store.Retweet(user, original).ToXml(Store, true));
        }

        /// <summary>
        /// URL of an uploaded image
        /// </summary>
        private string ImageUrl(string folder, string fileName, string suffix)
        {
            return "http://a0.twimg.com/" + folder + "/" + Store.NextId() + "/" +
                Path.GetFileNameWithoutExtension(fileName) + suffix + Path.GetExtension(fileName);
        }

        /// <summary>
        /// Reads the multipart body: its fields become request parameters, its "image" part is returned
        /// </summary>
        private static MultipartPart ReadImage(ApiRequest request)
        {
            Match boundary = Regex.Match(request.ContentType ?? string.Empty, "^multipart/form-data;.*boundary=\"?([^\";]+)");

            if (!boundary.Success)
            {
                throw new ApiException(HttpStatusCode.BadRequest, "The image must be posted as multipart/form-data.");
            }

            MultipartPart image = null;

            foreach (MultipartPart part in ReadParts(request.Body, boundary.Groups[1].Value))
            {
                if (part.Name == "image")
                {
                    image = part;
                }
                else if (part.FileName == null)
                {
                    request.Params[part.Name] = Encoding.UTF8.GetString(part.Data);
                }
            }

            if (image == null || image.Data.Length == 0 || image.FileName == null)
            {
                throw new ApiException(HttpStatusCode.BadRequest, "An image is required.");
            }

            if (!Regex.IsMatch(image.ContentType ?? string.Empty, "^image/(gif|jpe?g|png)$", RegexOptions.IgnoreCase))
            {
                throw new ApiException(HttpStatusCode.BadRequest, "Image must be a GIF, JPG or PNG.");
            }

            return image;
        }

        /// <summary>
        /// Splits a multipart body at its boundaries
        /// </summary>
        private static IEnumerable<MultipartPart> ReadParts(byte[] body, string boundary)
        {
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            int start = IndexOf(body, delimiter, 0);

            while (start >= 0)
            {
                int headersStart = start + delimiter.Length;

                if (headersStart + 2 > body.Length || (body[headersStart] == '-' && body[headersStart + 1] == '-'))
                {
                    yield break;
                }

                headersStart += 2;
                int headersEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), headersStart);
                int next = IndexOf(body, delimiter, headersStart);

                if (headersEnd < 0 || next < 0)
                {
                    yield break;
                }

                string headers = Encoding.UTF8.GetString(body, headersStart, headersEnd - headersStart);
                int dataStart = headersEnd + 4;
                var data = new byte[Math.Max(0, next - 2 - dataStart)];
                Buffer.BlockCopy(body, dataStart, data, 0, data.Length);

                Match name = Regex.Match(headers, "name=\"([^\"]*)\"");
                Match fileName = Regex.Match(headers, "filename=\"([^\"]*)\"");
                Match contentType = Regex.Match(headers, "Content-Type:\\s*(\\S+)", RegexOptions.IgnoreCase);

                yield return new MultipartPart
                {
                    Name = name.Groups[1].Value,
                    FileName = fileName.Success ? fileName.Groups[1].Value : null,
                    ContentType = contentType.Success ? contentType.Groups[1].Value : null,
                    Data = data
                };

                start = next;
            }
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;

                while (j < pattern.Length && data[i + j] == pattern[j])
                {
                    j++;
                }

                if (j == pattern.Length)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// A part of a multipart body
        /// </summary>
        private class MultipartPart
        {
            public string Name { get; set; }

            public string FileName { get; set; }

            public string ContentType { get; set; }

            public byte[] Data { get; set; }
        }
    }
}
