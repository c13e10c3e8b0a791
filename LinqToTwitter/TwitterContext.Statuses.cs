using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Commands on statuses
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Latitude and longitude of a status posted without coordinates (outside their range)
        /// </summary>
        private const decimal NoCoordinate = decimal.MinValue;

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status)
        {
            return UpdateStatus(status, NoCoordinate, NoCoordinate, null, true, null, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, NoCoordinate, NoCoordinate, null, true, null, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="inReplyToStatusID">ID of the status this answers</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, string inReplyToStatusID)
        {
            return UpdateStatus(status, NoCoordinate, NoCoordinate, null, true, inReplyToStatusID, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="inReplyToStatusID">ID of the status this answers</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, NoCoordinate, NoCoordinate, null, true, inReplyToStatusID, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude)
        {
            return UpdateStatus(status, latitude, longitude, null, true, null, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, latitude, longitude, null, true, null, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, bool displayCoordinates)
        {
            return UpdateStatus(status, latitude, longitude, null, displayCoordinates, null, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, bool displayCoordinates, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, latitude, longitude, null, displayCoordinates, null, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <param name="inReplyToStatusID">ID of the status this answers</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, bool displayCoordinates, string inReplyToStatusID)
        {
            return UpdateStatus(status, latitude, longitude, null, displayCoordinates, inReplyToStatusID, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <param name="inReplyToStatusID">ID of the status this answers</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, bool displayCoordinates, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, latitude, longitude, null, displayCoordinates, inReplyToStatusID, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID)
        {
            return UpdateStatus(status, latitude, longitude, placeID, true, null, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, latitude, longitude, placeID, true, null, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="inReplyToStatusID">ID of the status this answers</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, string inReplyToStatusID)
        {
            return UpdateStatus(status, latitude, longitude, placeID, true, inReplyToStatusID, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="inReplyToStatusID">ID of the status this answers</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, latitude, longitude, placeID, true, inReplyToStatusID, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, bool displayCoordinates)
        {
            return UpdateStatus(status, latitude, longitude, placeID, displayCoordinates, null, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, bool displayCoordinates, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, latitude, longitude, placeID, displayCoordinates, null, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, string placeID, bool displayCoordinates)
        {
            return UpdateStatus(status, NoCoordinate, NoCoordinate, placeID, displayCoordinates, null, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, string placeID, bool displayCoordinates, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, NoCoordinate, NoCoordinate, placeID, displayCoordinates, null, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <param name="inReplyToStatusID">ID of the status this answers</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, string placeID, bool displayCoordinates, string inReplyToStatusID)
        {
            return UpdateStatus(status, NoCoordinate, NoCoordinate, placeID, displayCoordinates, inReplyToStatusID, null);
        }

        /// <summary>
        /// Posts a status in the background
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <param name="inReplyToStatusID">ID of the status this answers</param>
        /// <param name="callback">Receives the posted status</param>
        /// <returns>Null: the status is posted in the background</returns>
        public virtual Status UpdateStatus(string status, string placeID, bool displayCoordinates, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback)
        {
            return UpdateStatus(status, NoCoordinate, NoCoordinate, placeID, displayCoordinates, inReplyToStatusID, callback);
        }

        /// <summary>
        /// Posts a status
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written</param>
        /// <param name="longitude">Longitude of the place it was written</param>
        /// <param name="placeID">ID of the place it was written</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates</param>
        /// <param name="inReplyToStatusID">ID of the status this answers</param>
        /// <returns>The status posted</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, bool displayCoordinates, string inReplyToStatusID)
        {
            return UpdateStatus(status, latitude, longitude, placeID, displayCoordinates, inReplyToStatusID, null);
        }

        /// <summary>
        /// Posts a status, in the background when there is a callback
        /// </summary>
        /// <param name="status">Text of the status</param>
        /// <param name="latitude">Latitude of the place it was written, or NoCoordinate</param>
        /// <param name="longitude">Longitude of the place it was written, or NoCoordinate</param>
        /// <param name="placeID">ID of the place it was written, or null</param>
        /// <param name="displayCoordinates">Show a pin on the exact coordinates (sent with a place or coordinates)</param>
        /// <param name="inReplyToStatusID">ID of the status this answers, or null</param>
        /// <param name="callback">Receives the posted status, or null</param>
        /// <returns>The status posted; null when it is posted in the background</returns>
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, bool displayCoordinates, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback)
        {
            if (string.IsNullOrEmpty(status))
            {
                throw new ArgumentNullException("status", "status is a required parameter.");
            }

            bool hasCoordinates = latitude != NoCoordinate && longitude != NoCoordinate;

            return ExecuteCommand(
                BaseUrl + "statuses/update.xml",
                new Dictionary<string, string>
                {
                    { "status", status },
                    { "in_reply_to_status_id", inReplyToStatusID },
                    { "lat", hasCoordinates ? latitude.ToString(CultureInfo.InvariantCulture) : null },
                    { "long", hasCoordinates ? longitude.ToString(CultureInfo.InvariantCulture) : null },
                    { "place_id", placeID },
                    { "display_coordinates", hasCoordinates || placeID != null ? displayCoordinates.ToString().ToLower() : null }
                },
                new StatusRequestProcessor<Status>(),
                callback);
        }

        /// <summary>
        /// Deletes one of the user's statuses
        /// </summary>
        /// <param name="id">ID of the status</param>
        /// <returns>The status deleted</returns>
        public virtual Status DestroyStatus(string id)
        {
            return DestroyStatus(id, null);
        }

        /// <summary>
        /// Deletes one of the user's statuses, in the background when there is a callback
        /// </summary>
        /// <param name="id">ID of the status</param>
        /// <param name="callback">Receives the status deleted, or null</param>
        /// <returns>The status deleted; null when it is deleted in the background</returns>
        public virtual Status DestroyStatus(string id, Action<TwitterAsyncResponse<Status>> callback)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException("id", "id is a required parameter.");
            }

            return ExecuteCommand(
                BaseUrl + "statuses/destroy/" + Uri.EscapeDataString(id) + ".xml",
                new Dictionary<string, string>(),
                new StatusRequestProcessor<Status>(),
                callback);
        }
    }
}
