/*
 * The stand-in's direct message endpoints (REST API v1): the messages the signed-in user got
 * or sent, one message, and sending and deleting a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        [Route("GET", "1/direct_messages.xml")]
        private ApiResponse DirectMessagesReceived(ApiRequest request)
        {
            User user = request.RequireUser();
            return DirectMessageList(request, message => message.Recipient == user);
        }

        [Route("GET", "1/direct_messages/sent.xml")]
        private ApiResponse DirectMessagesSent(ApiRequest request)
        {
            User user = request.RequireUser();
            return DirectMessageList(request, message => message.Sender == user);
        }

        [Route("GET", "1/direct_messages/show/{id}.xml")]
        private ApiResponse DirectMessageShow(ApiRequest request)
        {
            return ApiResponse.Xml(FindDirectMessage(request).ToXml(Store));
        }

        [Route("POST", "1/direct_messages/new.xml")]
        private ApiResponse DirectMessageNew(ApiRequest request)
        {
            User user = request.RequireUser();
            string recipient = request["user"];

            if (recipient == null)
            {
                throw new ApiException(HttpStatusCode.Forbidden, "You must specify a recipient.");
            }

            if (string.IsNullOrEmpty(request["text"]))
            {
                throw new ApiException(HttpStatusCode.Forbidden, "You must include a text.");
            }

            // Unlike the service, which refused a direct message longer than 140 characters or one
            // sent to a user who does not follow the sender, this stub stores any non-empty text
            // for any recipient.
            var message = new DirectMessage
            {
                Id = Store.NextId(),
                Sender = user,
                Recipient = Store.FindUser(recipient),
                Text = request["text"],
                CreatedAt = DateTime.UtcNow
            };

            lock (Store)
            {
                Store.DirectMessages[message.Id] = message;
            }

            return ApiResponse.Xml(message.ToXml(Store));
        }

        [Route("POST", "1/direct_messages/destroy/{id}.xml")]
        private ApiResponse DirectMessageDestroy(ApiRequest request)
        {
            DirectMessage message = FindDirectMessage(request);

            lock (Store)
            {
                Store.DirectMessages.Remove(message.Id);
            }

            return ApiResponse.Xml(message.ToXml(Store));
        }

        /// <summary>
        /// The signed-in user's messages that pass the filter, newest first, after since_id, up
        /// to max_id, count (20 by default, at most 200) a page
        /// </summary>
        private ApiResponse DirectMessageList(ApiRequest request, Func<DirectMessage, bool> filter)
        {
            ulong sinceId = request.GetULong("since_id", 0);
            ulong maxId = request.GetULong("max_id", ulong.MaxValue);
            int count = (int)Math.Min(request.GetULong("count", 20), 200);
            int page = (int)Math.Max(request.GetULong("page", 1), 1);

            lock (Store)
            {
                IEnumerable<DirectMessage> messages = Store.DirectMessages.Values
                    .Where(filter)
                    .Where(message => message.Id > sinceId && message.Id <= maxId)
                    .Reverse()
                    .Skip((page - 1) * count)
                    .Take(count);

                return ApiResponse.Xml(new XElement("direct-messages",
                    new XAttribute("type", "array"),
                    messages.Select(message => message.ToXml(Store))));
            }
        }

        /// <summary>
        /// The message of the id parameter, sent or got by the signed-in user; refuses any other
        /// </summary>
        private DirectMessage FindDirectMessage(ApiRequest request)
        {
            User user = request.RequireUser();
            ulong id = request.GetULong("id", 0);
            DirectMessage message;

            lock (Store)
            {
                if (!Store.DirectMessages.TryGetValue(id, out message) || (message.Sender != user && message.Recipient != user))
                {
                    throw new ApiException(HttpStatusCode.NotFound, "No direct message with that ID found.");
                }
            }

            return message;
        }
    }
}
