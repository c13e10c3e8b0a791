/*
 * The stand-in's streaming API: the public streams (statuses/filter by follow, track and locations,
 * firehose, links, retweet and sample), the user stream and the site stream. Each sends, as JSON one message a line, the
 * statuses of the store that match the request, then each matching status posted while it is
 * open, until the client goes away or the server stops.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        /// <summary>
        /// Time between the blank lines that keep a quiet stream alive
        /// </summary>
        private static readonly TimeSpan StreamKeepAlive = TimeSpan.FromSeconds(30);

        [Route("GET", "1/statuses/filter.json")]
        private ApiResponse FilterStream(ApiRequest request)
        {
            request.RequireUser();
            HashSet<ulong> follow = Ids(request["follow"]);
            List<string[]> track = Phrases(request["track"]);
            double[] corners = (request["locations"] ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(corner => double.Parse(corner, CultureInfo.InvariantCulture))
                .ToArray();

            if (follow.Count == 0 && track.Count == 0 && corners.Length == 0)
            {
                throw new ApiException(HttpStatusCode.NotAcceptable, "Parameter follow, track or locations is required.");
            }

            return PublicStream(request, s => follow.Contains(s.User.Id) || Tracks(track, s) || InBoxes(corners, s));
        }

        [Route("GET", "1/statuses/firehose.json")]
        private ApiResponse FirehoseStream(ApiRequest request)
        {
            request.RequireUser();
            return PublicStream(request, s => true);
        }

        [Route("GET", "1/statuses/links.json")]
        private ApiResponse LinksStream(ApiRequest request)
        {
            request.RequireUser();
            return PublicStream(request, HasLink);
        }

        [Route("GET", "1/statuses/retweet.json")]
        private ApiResponse RetweetStream(ApiRequest request)
        {
            request.RequireUser();
            return PublicStream(request, s => s.Text.StartsWith("RT @"));
        }

        [Route("GET", "1/statuses/sample.json")]
        private ApiResponse SampleStream(ApiRequest request)
        {
            // with the stand-in's few statuses, the sample is all of them
            request.RequireUser();
            return PublicStream(request, s => true);
        }

        [Route("GET", "2/user.json")]
        private ApiResponse UserStream(ApiRequest request)
        {
            User user = request.RequireUser();
            Func<User, Status, bool> reaches = Reaches(request);
            List<string[]> track = Phrases(request["track"]);
            string friends;

            lock (Store)
            {
                friends = "{\"friends\":" + StreamJson.Array(user.Following) + "}";
            }

            return OpenStream(
                request,
                new[] { friends },
                s => reaches(user, s) || Tracks(track, s) ? new[] { s.ToJson(Store) } : new string[0]);
        }

        [Route("GET", "2b/site.json")]
        private ApiResponse SiteStream(ApiRequest request)
        {
            request.RequireUser();
            List<User> users = Ids(request["follow"]).Select(id => Store.FindUser(id.ToString())).ToList();

            if (users.Count == 0)
            {
                throw new ApiException(HttpStatusCode.BadRequest, "Parameter follow is required.");
            }

            Func<User, Status, bool> reaches = Reaches(request);
            List<string> friends;

            lock (Store)
            {
                friends = users.Select(u => ForUser(u, "{\"friends\":" + StreamJson.Array(u.Following) + "}")).ToList();
            }

            return OpenStream(
                request,
                friends,
                s => users.Where(u => reaches(u, s)).Select(u => ForUser(u, s.ToJson(Store))));
        }

        /// <summary>
        /// A public stream of the statuses that match; count limits the earlier ones sent first
        /// </summary>
        private ApiResponse PublicStream(ApiRequest request, Func<Status, bool> matches)
        {
            int count;
            int? backlog = int.TryParse(request["count"], out count) ? Math.Abs(count) : (int?)null;
            return OpenStream(request, new string[0], s => matches(s) ? new[] { s.ToJson(Store) } : new string[0], backlog);
        }

        /// <summary>
        /// Whether a status goes to a user's stream: the user's own, and (unless with=user) those
        /// of the users followed; a reply of theirs only when the user follows its addressee too,
        /// unless replies=all
        /// </summary>
        private Func<User, Status, bool> Reaches(ApiRequest request)
        {
            bool onlyOwn = request["with"] == "user";
            bool allReplies = request["replies"] == "all";

            return (user, status) =>
            {
                lock (Store)
                {
                    if (status.User == user)
                    {
                        return true;
                    }

                    if (onlyOwn || !user.Following.Contains(status.User.Id))
                    {
                        return false;
                    }

                    Match reply = Regex.Match(status.Text, @"^@(\w+)");

                    if (allReplies || !reply.Success)
                    {
                        return true;
                    }

                    User addressee = Store.Users.Values.FirstOrDefault(
                        u => u.ScreenName.Equals(reply.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
                    return addressee == user || (addressee != null && user.Following.Contains(addressee.Id));
                }
            };
        }

        /// <summary>
        /// Streams the preamble, the messages of the statuses held (the last backlog of them when
        /// given), then those of each status posted, until the client goes away or the server stops
        /// </summary>
        private ApiResponse OpenStream(ApiRequest request, IEnumerable<string> preamble, Func<Status, IEnumerable<string>> messagesOf, int? backlog = null)
        {
            bool byLength = request["delimited"] == "length";

            return new ApiResponse
            {
                Stream = http =>
                {
                    var pending = new BlockingCollection<Status>();
                    Action<Status> posted = status =>
                    {
                        lock (pending)
                        {
                            if (!pending.IsAddingCompleted)
                            {
                                pending.Add(status);
                            }
                        }
                    };
                    Action closing = () =>
                    {
                        lock (pending)
                        {
                            pending.CompleteAdding();
                        }
                    };

                    Store.StatusPosted += posted;
                    Store.Closing += closing;

                    try
                    {
                        http.ContentType = "application/json";
                        http.SendChunked = true;
                        Write(http, "\r\n");

                        List<Status> held;

                        lock (Store)
                        {
                            held = Store.Statuses.Values.ToList();
                        }

                        var sent = new HashSet<ulong>(held.Select(s => s.Id));
                        List<string> heldMessages = held.SelectMany(messagesOf).ToList();

                        foreach (string message in preamble.Concat(heldMessages.Skip(heldMessages.Count - (backlog ?? heldMessages.Count))))
                        {
                            WriteMessage(http, message, byLength);
                        }

                        while (true)
                        {
                            Status status;

                            if (pending.TryTake(out status, StreamKeepAlive))
                            {
                                if (sent.Add(status.Id))
                                {
                                    foreach (string message in messagesOf(status))
                                    {
                                        WriteMessage(http, message, byLength);
                                    }
                                }
                            }
                            else if (pending.IsCompleted)
                            {
                                return;
                            }
                            else
                            {
                                Write(http, "\r\n");
                            }
                        }
                    }
                    finally
                    {
                        Store.StatusPosted -= posted;
                        Store.Closing -= closing;
                    }
                }
            };
        }

        private static void WriteMessage(HttpListenerResponse http, string message, bool byLength)
        {
            string line = message + "\r\n";
            Write(http, byLength ? Encoding.UTF8.GetByteCount(line) + "\r\n" + line : line);
        }

        private static void Write(HttpListenerResponse http, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            http.OutputStream.Write(bytes, 0, bytes.Length);
            http.OutputStream.Flush();
        }

        private static string ForUser(User user, string message)
        {
            return "{\"for_user\":" + user.Id + ",\"message\":" + message + "}";
        }

        private static HashSet<ulong> Ids(string list)
        {
            var ids = new HashSet<ulong>();

            foreach (string item in (list ?? string.Empty).Split(','))
            {
                ulong id;

                if (ulong.TryParse(item.Trim(), out id))
                {
                    ids.Add(id);
                }
            }

            return ids;
        }

        /// <summary>
        /// The phrases of a track list, each as its lower-case words
        /// </summary>
        private static List<string[]> Phrases(string track)
        {
            return (track ?? string.Empty).Split(',')
                .Select(phrase => Words(phrase))
                .Where(words => words.Length > 0)
                .ToList();
        }

        /// <summary>
        /// Whether a status holds every word of one of the phrases
        /// </summary>
        private static bool Tracks(List<string[]> phrases, Status status)
        {
            string[] words = Words(status.Text);
            return phrases.Any(phrase => phrase.All(words.Contains));
        }

        /// <summary>
        /// Whether a status was written in one of the boxes of a locations list, each box four
        /// numbers: the longitude and latitude of its south-west corner, then of its north-east one
        /// </summary>
        private static bool InBoxes(double[] corners, Status status)
        {
            if (status.Latitude == null || status.Longitude == null)
            {
                return false;
            }

            double lat = (double)status.Latitude, lng = (double)status.Longitude;

            for (int i = 0; i + 3 < corners.Length; i += 4)
            {
                if (lng >= corners[i] && lat >= corners[i + 1] && lng <= corners[i + 2] && lat <= corners[i + 3])
                {
                    return true;
                }
            }

            return false;
        }

        private static string[] Words(string text)
        {
            return Regex.Split(text.ToLowerInvariant(), @"[^\w]+").Where(w => w.Length > 0).ToArray();
        }
    }
}
