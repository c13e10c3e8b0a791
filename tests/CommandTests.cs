/*
 * Runs the context's command methods (account, profile images, retweets, raw posts, friendships,
 * notifications, blocks, favorites, direct messages, lists and saved searches) against a
 * TwitterApi server. Each test then checks the effect through the matching query or directly in
 * the server's store. xUnit constructs the class anew for every test and disposes it afterwards,
 * so each test gets a freshly started server and store. SignIn yields a context acting as a named
 * user, and Wait turns a callback-style command into a blocking call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitterTests
{
    public class CommandTests : IDisposable
    {
        /// <summary>
        /// One server per test instance; the constructor starts it and Dispose stops it.
        /// </summary>
        private readonly TwitterApi.TwitterApiServer server = new TwitterApi.TwitterApiServer(0);

        public CommandTests()
        {
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
        }

        // A context signed in as the user, through the accessor
        private TwitterContext_Accessor SignIn(string screenName)
        {
            // The store issues a token for the user, and every request made through the returned
            // context is signed with it.
            string token = server.Store.IssueAccessToken(server.Store.UserNamed(screenName));
            var auth = new OAuthAuthorizer
            {
                Credentials = new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret", OAuthToken = token, AccessToken = "secret" }
            };
            return TwitterContext_Accessor.AttachShadow(new TwitterContext(auth, server.BaseAddress + "1/", server.BaseAddress));
        }

        private static User ShowUser(TwitterContext_Accessor ctx, string screenName)
        {
            return ctx.User.Where(u => u.Type == UserType.Show && u.ScreenName == screenName).Single();
        }

        /// <summary>
        /// start receives a callback that stores the result and signals the event. If no callback
        /// arrives within 10000 ms (10 s), the assertion fails the test instead of returning
        /// default(T).
        /// </summary>
        private static T Wait<T>(Action<Action<T>> start)
        {
            T result = default(T);
            var done = new ManualResetEvent(false);
            start(r => { result = r; done.Set(); });
            Xunit.Assert.True(done.WaitOne(10000));
            return result;
        }

        [Fact]
        public void AccountCommandsChangeTheProfileTheUserQueryShows()
        {
            var ctx = SignIn("ann");

            // The null arguments leave those colors unchanged. The text color is not among the
            // values set, and it is expected to stay at 333333.
            ctx.UpdateAccountColors("112233", null, "445566", null, null);
            // The profile command returns the updated user, so its Name can be checked directly.
            Xunit.Assert.Equal("Ann A", ctx.UpdateAccountProfile("Ann A", null, "Paris", null).Name);
            // The store records the device in lower case, as "sms".
            ctx.UpdateAccountDeliveryDevice(DeviceType.SMS);

            User user = ShowUser(ctx, "ann");
            Xunit.Assert.Equal("Paris", user.Location);
            Xunit.Assert.Equal("112233", user.ProfileBackgroundColor);
            Xunit.Assert.Equal("445566", user.ProfileLinkColor);
            Xunit.Assert.Equal("333333", user.ProfileTextColor);
            Xunit.Assert.Equal("sms", server.Store.UserNamed("ann").Device);
            // The end-of-session message arrives in the Error field of the returned status.
            Xunit.Assert.Equal("Logged out.", ctx.EndAccountSession().Error);
        }

        [Fact]
        public void UploadsReportProgressAndChangeTheImagesTheUserQueryShows()
        {
            var ctx = SignIn("bea");
            var percents = new List<int>();
            // The accessor exposes the event's add method, and every PercentComplete reported is
            // collected.
            ctx.add_UploadProgressChanged((sender, e) => percents.Add(e.PercentComplete));
            // A unique file name, because the profile image URL is later expected to end in that
            // name plus "_normal.png".
            string path = Path.Combine(Path.GetTempPath(), "bea" + Guid.NewGuid().ToString("N") + ".png");
            // The test expects these 20000 bytes to produce more than one progress report.
            File.WriteAllBytes(path, new byte[20000]);

            try
            {
                ctx.UpdateAccountImage(path);
            }
            finally
            {
                // finally deletes the temporary file even when the upload throws.
                File.Delete(path);
            }

            Xunit.Assert.True(percents.Count > 1);
            // Comparing the list with its sorted copy checks that the percentages never go down.
            Xunit.Assert.Equal(percents.OrderBy(p => p), percents);
            Xunit.Assert.Equal(100, percents.Last());
            Xunit.Assert.EndsWith("/" + Path.GetFileNameWithoutExtension(path) + "_normal.png", ShowUser(ctx, "bea").ProfileImageUrl);

            // The background upload reports through the callback. State carries the updated user,
            // whose tile flag is the string "true".
            TwitterAsyncResponse<User> done = Wait<TwitterAsyncResponse<User>>(
                callback => ctx.UpdateAccountBackgroundImage(new byte[] { 1, 2, 3 }, "sky.gif", "gif", true, true, callback));
            Xunit.Assert.Equal(TwitterErrorStatus.Success, done.Status);
            Xunit.Assert.Equal("true", done.State.ProfileBackgroundTile);
            Xunit.Assert.EndsWith("/sky.gif", ShowUser(ctx, "bea").ProfileBackgroundImageUrl);

            // The server refuses a bmp image, and the refusal surfaces as TwitterQueryException
            // with the server's message in Response.
            var refused = Xunit.Assert.Throws<TwitterQueryException>(() => ctx.UpdateAccountImage(new byte[] { 1 }, "x.bmp", "bmp"));
            Xunit.Assert.Equal("Image must be a GIF, JPG or PNG.", refused.Response.Error);
        }

        [Fact]
        public void RetweetAndRawCommandsShowInStatusQueries()
        {
            var carl = SignIn("carl");
            var dan = SignIn("dan");

            // ExecuteRaw posts to a path relative to the base URL and returns the raw XML answer,
            // whose id element names the new status.
            string raw = carl.ExecuteRaw("statuses/update.xml", new Dictionary<string, string> { { "status", "hello" } });
            string id = XElement.Parse(raw).Element("id").Value;
            Status retweet = dan.Retweet(id);
            // The retweet is a new status owned by dan; its Retweet member points back to carl's
            // original.
            Status shown = dan.Status.Where(s => s.Type == StatusType.Show && s.ID == retweet.StatusID).Single();
            Xunit.Assert.Equal(id, shown.Retweet.ID);
            Xunit.Assert.Equal("dan", shown.User.ScreenName);

            // Retweeting the same status again fails. In the callback form the failure arrives as
            // TwitterApiError status instead of an exception.
            TwitterAsyncResponse<Status> again = Wait<TwitterAsyncResponse<Status>>(callback => dan.Retweet(id, callback));
            Xunit.Assert.Equal(TwitterErrorStatus.TwitterApiError, again.Status);
        }

        [Fact]
        public void FriendshipAndNotificationCommandsShowInTheFriendshipQuery()
        {
            var jim = SignIn("jim");
            // kim has to exist in the store before jim follows her, and UserNamed is called here
            // for that alone.
            server.Store.UserNamed("kim");
            // A Func, so each call runs the query again and sees the friendship as it is at that
            // moment.
            Func<Relationship> jimToKim = () => jim.Friendship.Where(f => f.Type == FriendshipType.Show && f.TargetScreenName == "kim").Single().SourceRelationship;

            Xunit.Assert.Equal("kim", jim.CreateFriendship(null, null, "kim", false).ScreenName);
            jim.EnableNotifications("kim", null, null);
            jim.UpdateFriendshipSettings("kim", false, true);
            Relationship relationship = jimToKim();
            Xunit.Assert.True(relationship.Following);
            Xunit.Assert.True(relationship.NotificationsEnabled);
            Xunit.Assert.False(relationship.RetweetsWanted);

            // Names kim through a different argument slot than EnableNotifications did.
            jim.DisableNotifications(null, null, "kim");
            Xunit.Assert.False(jimToKim().NotificationsEnabled);
            jim.DestroyFriendship("kim", null, null);
            Xunit.Assert.False(jimToKim().Following);
        }

        [Fact]
        public void BlockFavoriteAndMessageCommandsShowInTheirQueries()
        {
            var lea = SignIn("lea");
            TwitterApi.User mo = server.Store.UserNamed("mo");
            TwitterApi.User ned = server.Store.UserNamed("ned");
            string hi = server.Store.Post(mo, "hi").Id.ToString();

            Xunit.Assert.True(lea.HelpTest());
            lea.CreateFavorite(hi);
            Xunit.Assert.Equal("hi", lea.Favorites.Where(f => f.Type == FavoritesType.Favorites).Single().Text);
            lea.DestroyFavorite(hi);
            Xunit.Assert.Empty(lea.Favorites.Where(f => f.Type == FavoritesType.Favorites).ToList());

            lea.CreateBlock("mo");
            lea.ReportSpam(null, null, "ned");
            Func<List<string>> blocked = () => lea.Blocks.Where(b => b.Type == BlockingType.IDS).Single().IDs;
            // Both blocking and reporting spam add to the block list, expected in that order: mo,
            // then ned.
            Xunit.Assert.Equal(new[] { mo.Id.ToString(), ned.Id.ToString() }, blocked());
            lea.DestroyBlock("mo");
            Xunit.Assert.Equal(new[] { ned.Id.ToString() }, blocked());

            DirectMessage sent = lea.NewDirectMessage("mo", "hello mo");
            Xunit.Assert.Equal("hello mo", lea.DirectMessage.Where(d => d.Type == DirectMessageType.SentBy).Single().Text);
            lea.DestroyDirectMessage(sent.ID.ToString());
            Xunit.Assert.Empty(lea.DirectMessage.Where(d => d.Type == DirectMessageType.SentBy).ToList());
        }

        [Fact]
        public void ListAndSavedSearchCommandsShowInTheirQueries()
        {
            var fay = SignIn("fay");
            var gus = SignIn("gus");
            server.Store.UserNamed("hal");
            ulong ivy = server.Store.UserNamed("ivy").Id;

            // The ListID returned on creation is what all later list commands and queries use.
            string id = fay.CreateList("fay", "Pals", "public", "old pals").ListID;
            fay.UpdateList("fay", id, "Old Pals", null, null);
            fay.AddMemberToList("fay", id, "gus");
            // AddMemberRangeToList has one form taking screen names and another taking numeric
            // IDs; both are used.
            fay.AddMemberRangeToList("fay", id, new List<string> { "hal" });
            fay.AddMemberRangeToList("fay", id, new List<ulong> { ivy });
            fay.DeleteMemberFromList("fay", id, "hal");
            List members = fay.List.Where(l => l.Type == ListType.Members && l.ScreenName == "fay" && l.ListID == id).Single();
            // After hal is removed, the members are gus and ivy. They are sorted by name because
            // the query's order is not what is being tested.
            Xunit.Assert.Equal(new[] { "gus", "ivy" }, members.Users.Select(u => u.ScreenName).OrderBy(n => n));

            // gus subscribes through his own context, and fay's query then shows him as the
            // subscriber.
            gus.SubscribeToList("fay", id);
            Xunit.Assert.Equal("gus", fay.List.Where(l => l.Type == ListType.Subscribers && l.ScreenName == "fay" && l.ListID == id).Single().Users.Single().ScreenName);
            gus.UnsubscribeFromList("fay", id);
            Xunit.Assert.Empty(fay.List.Where(l => l.Type == ListType.Subscribers && l.ScreenName == "fay" && l.ListID == id).Single().Users);
            // DeleteList returns the deleted list, which still carries the name set by UpdateList.
            Xunit.Assert.Equal("Old Pals", fay.DeleteList("fay", id).Name);
            Xunit.Assert.Empty(fay.List.Where(l => l.Type == ListType.Lists && l.ScreenName == "fay").ToList());

            SavedSearch saved = fay.CreateSavedSearch("#pals");
            Xunit.Assert.Equal("#pals", fay.SavedSearch.Where(q => q.Type == SavedSearchType.Searches).Single().Query);
            // The saved search ID comes back as a string, but DestroySavedSearch takes an int.
            fay.DestroySavedSearch(int.Parse(saved.ID));
            Xunit.Assert.Empty(fay.SavedSearch.Where(q => q.Type == SavedSearchType.Searches).ToList());
        }

        [Fact]
        public void CommandsRefuseMissingArguments()
        {
            var ctx = SignIn("eve");

            // ParamName tells which check failed. An empty string counts as missing, just like
            // null.
            Xunit.Assert.Equal("IdOrUserIDOrScreenName", Xunit.Assert.Throws<ArgumentException>(() => ctx.CreateFriendship(null, "", null, true)).ParamName);
            Xunit.Assert.Equal("IdOrUserIDOrScreenName", Xunit.Assert.Throws<ArgumentException>(() => ctx.ReportSpam("", null, null)).ParamName);
            Xunit.Assert.Equal("listID", Xunit.Assert.Throws<ArgumentException>(() => ctx.AddMemberToList("eve", null, "ann")).ParamName);
            Xunit.Assert.Equal("NoColors", Xunit.Assert.Throws<ArgumentException>(() => ctx.UpdateAccountColors(null, null, null, null, null)).ParamName);
            Xunit.Assert.Equal("image", Xunit.Assert.Throws<ArgumentException>(() => ctx.UpdateAccountImage(new byte[0], "a.png", "png")).ParamName);
            // LastUrl is still null, so every refusal above happened before any request was sent.
            Xunit.Assert.Null(ctx.LastUrl);
        }
    }
}
