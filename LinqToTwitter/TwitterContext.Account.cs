using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Account commands: the service test, the end of a session, the profile and spam reports
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Asks whether the service answers
        /// </summary>
        /// <returns>True when it does</returns>
        public virtual bool HelpTest()
        {
            return HelpTest(null);
        }

        /// <summary>
        /// Asks whether the service answers; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="callback">Receives the result</param>
        /// <returns>True when it does</returns>
        public virtual bool HelpTest(Action<TwitterAsyncResponse<bool>> callback)
        {
            return ExecuteCommand(BaseUrl + "help/test.xml", new Dictionary<string, string>(), new HelpRequestProcessor<bool>(), callback);
        }

        /// <summary>
        /// Ends the session of the signed-in user
        /// </summary>
        /// <returns>The service's answer</returns>
        public virtual TwitterHashResponse EndAccountSession()
        {
            return EndAccountSession(null);
        }

        /// <summary>
        /// Ends the session of the signed-in user; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="callback">Receives the result</param>
        /// <returns>The service's answer</returns>
        public virtual TwitterHashResponse EndAccountSession(Action<TwitterAsyncResponse<Account>> callback)
        {
            Account account = ExecuteCommand(BaseUrl + "account/end_session.xml", new Dictionary<string, string>(), new AccountRequestProcessor<Account>(), callback);
            return account == null ? null : account.EndSessionStatus;
        }

        /// <summary>
        /// Sets the device the signed-in user's notifications go to
        /// </summary>
        /// <param name="device">The device, or none</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountDeliveryDevice(DeviceType device)
        {
            return UpdateAccountDeliveryDevice(device, null);
        }

        /// <summary>
        /// Sets the device the signed-in user's notifications go to; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="device">The device, or none</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountDeliveryDevice(DeviceType device, Action<TwitterAsyncResponse<User>> callback)
        {
            var parameters = new Dictionary<string, string>
            {
                { "device", device.ToString().ToLower() }
            };

            return ExecuteCommand(BaseUrl + "account/update_delivery_device.xml", parameters, new UserRequestProcessor<User>(), callback);
        }

        /// <summary>
        /// Sets the colors of the signed-in user's profile; a null color stays as it is
        /// </summary>
        /// <param name="background">Background color, as hex digits</param>
        /// <param name="text">Text color</param>
        /// <param name="link">Link color</param>
        /// <param name="sidebarFill">Sidebar fill color</param>
        /// <param name="sidebarBorder">Sidebar border color</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountColors(string background, string text, string link, string sidebarFill, string sidebarBorder)
        {
            return UpdateAccountColors(background, text, link, sidebarFill, sidebarBorder, null);
        }

        /// <summary>
        /// Sets the colors of the signed-in user's profile; a null color stays as it is; the callback
        /// receives the result of an asynchronous call
        /// </summary>
        /// <param name="background">Background color, as hex digits</param>
        /// <param name="text">Text color</param>
        /// <param name="link">Link color</param>
        /// <param name="sidebarFill">Sidebar fill color</param>
        /// <param name="sidebarBorder">Sidebar border color</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountColors(string background, string text, string link, string sidebarFill, string sidebarBorder, Action<TwitterAsyncResponse<User>> callback)
        {
            var parameters = new Dictionary<string, string>();
            AddIfGiven(parameters, "profile_background_color", background);
            AddIfGiven(parameters, "profile_text_color", text);
            AddIfGiven(parameters, "profile_link_color", link);
            AddIfGiven(parameters, "profile_sidebar_fill_color", sidebarFill);
            AddIfGiven(parameters, "profile_sidebar_border_color", sidebarBorder);

            if (parameters.Count == 0)
            {
                throw new ArgumentException("At least one of background, text, link, sidebarFill or sidebarBorder is required.", "NoColors");
            }

            return ExecuteCommand(BaseUrl + "account/update_profile_colors.xml", parameters, new UserRequestProcessor<User>(), callback);
        }

        /// <summary>
        /// Uploads the signed-in user's profile image from a file
        /// </summary>
        /// <param name="imageFilePath">Path of the image file</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountImage(string imageFilePath)
        {
            return UpdateAccountImage(imageFilePath, null);
        }

        /// <summary>
        /// Uploads the signed-in user's profile image from a file; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="imageFilePath">Path of the image file</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountImage(string imageFilePath, Action<TwitterAsyncResponse<User>> callback)
        {
            return UploadFile(BaseUrl + "account/update_profile_image.xml", imageFilePath, new Dictionary<string, string>(), callback);
        }

        /// <summary>
        /// Uploads the signed-in user's profile image
        /// </summary>
        /// <param name="image">The image's bytes</param>
        /// <param name="fileName">Name of the image file</param>
        /// <param name="imageType">Type of the image: jpg, gif or png</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountImage(byte[] image, string fileName, string imageType)
        {
            return UpdateAccountImage(image, fileName, imageType, null);
        }

        /// <summary>
        /// Uploads the signed-in user's profile image; the callback receives the result of an asynchronous
        /// call
        /// </summary>
        /// <param name="image">The image's bytes</param>
        /// <param name="fileName">Name of the image file</param>
        /// <param name="imageType">Type of the image: jpg, gif or png</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountImage(byte[] image, string fileName, string imageType, Action<TwitterAsyncResponse<User>> callback)
        {
            return UploadImage(BaseUrl + "account/update_profile_image.xml", image, fileName, imageType, new Dictionary<string, string>(), callback);
        }

        /// <summary>
        /// Uploads the signed-in user's profile background image from a file
        /// </summary>
        /// <param name="imageFilePath">Path of the image file</param>
        /// <param name="tile">Repeat the image over the background</param>
        /// <param name="use">Show the background image</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountBackgroundImage(string imageFilePath, bool tile, bool use)
        {
            return UpdateAccountBackgroundImage(imageFilePath, tile, use, null);
        }

        /// <summary>
        /// Uploads the signed-in user's profile background image from a file; the callback receives the
        /// result of an asynchronous call
        /// </summary>
        /// <param name="imageFilePath">Path of the image file</param>
        /// <param name="tile">Repeat the image over the background</param>
        /// <param name="use">Show the background image</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountBackgroundImage(string imageFilePath, bool tile, bool use, Action<TwitterAsyncResponse<User>> callback)
        {
            return UploadFile(BaseUrl + "account/update_profile_background_image.xml", imageFilePath, BackgroundParameters(tile, use), callback);
        }

        /// <summary>
        /// Uploads the signed-in user's profile background image
        /// </summary>
        /// <param name="image">The image's bytes</param>
        /// <param name="fileName">Name of the image file</param>
        /// <param name="imageType">Type of the image: jpg, gif or png</param>
        /// <param name="tile">Repeat the image over the background</param>
        /// <param name="use">Show the background image</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountBackgroundImage(byte[] image, string fileName, string imageType, bool tile, bool use)
        {
            return UpdateAccountBackgroundImage(image, fileName, imageType, tile, use, null);
        }

        /// <summary>
        /// Uploads the signed-in user's profile background image; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="image">The image's bytes</param>
        /// <param name="fileName">Name of the image file</param>
        /// <param name="imageType">Type of the image: jpg, gif or png</param>
        /// <param name="tile">Repeat the image over the background</param>
        /// <param name="use">Show the background image</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountBackgroundImage(byte[] image, string fileName, string imageType, bool tile, bool use, Action<TwitterAsyncResponse<User>> callback)
        {
            return UploadImage(BaseUrl + "account/update_profile_background_image.xml", image, fileName, imageType, BackgroundParameters(tile, use), callback);
        }

        /// <summary>
        /// Sets the name, home page, location or description of the signed-in user; a null one stays as it is
        /// </summary>
        /// <param name="name">Full name</param>
        /// <param name="url">Home page</param>
        /// <param name="location">Location</param>
        /// <param name="description">Description</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountProfile(string name, string url, string location, string description)
        {
            return UpdateAccountProfile(name, url, location, description, null);
        }

        /// <summary>
        /// Sets the name, home page, location or description of the signed-in user; a null one stays as it
        /// is; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="name">Full name</param>
        /// <param name="url">Home page</param>
        /// <param name="location">Location</param>
        /// <param name="description">Description</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user</returns>
        public virtual User UpdateAccountProfile(string name, string url, string location, string description, Action<TwitterAsyncResponse<User>> callback)
        {
            var parameters = new Dictionary<string, string>();
            AddIfGiven(parameters, "name", name);
            AddIfGiven(parameters, "url", url);
            AddIfGiven(parameters, "location", location);
            AddIfGiven(parameters, "description", description);

            if (parameters.Count == 0)
            {
                throw new ArgumentException("At least one of name, url, location or description is required.", "NoInput");
            }

            return ExecuteCommand(BaseUrl + "account/update_profile.xml", parameters, new UserRequestProcessor<User>(), callback);
        }

        /// <summary>
        /// Reports a user as a spammer, which also blocks the user
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <returns>The user reported</returns>
        public virtual User ReportSpam(string id, string userID, string screenName)
        {
            return ReportSpam(id, userID, screenName, null);
        }

        /// <summary>
        /// Reports a user as a spammer, which also blocks the user; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user reported</returns>
        public virtual User ReportSpam(string id, string userID, string screenName, Action<TwitterAsyncResponse<User>> callback)
        {
            if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(userID) && string.IsNullOrEmpty(screenName))
            {
                throw new ArgumentException("Either id, userID, or screenName is a required parameter.", "IdOrUserIDOrScreenName");
            }

            var parameters = new Dictionary<string, string>();
            AddIfGiven(parameters, "id", id);
            AddIfGiven(parameters, "user_id", userID);
            AddIfGiven(parameters, "screen_name", screenName);

            return ExecuteCommand(BaseUrl + "report_spam.xml", parameters, new UserRequestProcessor<User>(), callback);
        }

        /// <summary>
        /// The parameters of a background image upload
        /// </summary>
        /// <param name="tile">Repeat the image over the background</param>
        /// <param name="use">Show the background image</param>
        /// <returns>The parameters</returns>
        private static Dictionary<string, string> BackgroundParameters(bool tile, bool use)
        {
            return new Dictionary<string, string>
            {
                { "tile", tile.ToString().ToLower() },
                { "use", use.ToString().ToLower() }
            };
        }

        /// <summary>
        /// Uploads an image file whose answer is a user
        /// </summary>
        /// <param name="url">URL of the upload</param>
        /// <param name="imageFilePath">Path of the image file</param>
        /// <param name="parameters">Other parameters</param>
        /// <param name="callback">Receives the result of an asynchronous call, or null</param>
        /// <returns>The user of the answer</returns>
        private User UploadFile(string url, string imageFilePath, Dictionary<string, string> parameters, Action<TwitterAsyncResponse<User>> callback)
        {
            RequireArgument(imageFilePath, "imageFilePath");

            var reqProc = new UserRequestProcessor<User>();
            TwitterExecutor.AsyncCallback = callback;
            string resultsXml = TwitterExecutor.PostTwitterFile(imageFilePath, parameters, url, reqProc);
            return reqProc.ProcessResults(resultsXml).FirstOrDefault();
        }

        /// <summary>
        /// Uploads an image whose answer is a user
        /// </summary>
        /// <param name="url">URL of the upload</param>
        /// <param name="image">The image's bytes</param>
        /// <param name="fileName">Name of the image file</param>
        /// <param name="imageType">Type of the image</param>
        /// <param name="parameters">Other parameters</param>
        /// <param name="callback">Receives the result of an asynchronous call, or null</param>
        /// <returns>The user of the answer</returns>
        private User UploadImage(string url, byte[] image, string fileName, string imageType, Dictionary<string, string> parameters, Action<TwitterAsyncResponse<User>> callback)
        {
            if (image == null || image.Length == 0)
            {
                throw new ArgumentException("image is a required parameter.", "image");
            }

            RequireArgument(fileName, "fileName");
            RequireArgument(imageType, "imageType");

            var reqProc = new UserRequestProcessor<User>();
            TwitterExecutor.AsyncCallback = callback;
            string resultsXml = TwitterExecutor.PostTwitterImage(image, parameters, url, fileName, imageType, reqProc);
            return reqProc.ProcessResults(resultsXml).FirstOrDefault();
        }
    }
}
