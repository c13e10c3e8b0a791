/*
 * Parses literal XML fragments with XElement.Parse, feeds them to the record factories reached
 * through the _Accessor shadows, and checks the objects that come back. The tests cover a status
 * with every nested part, users and the cursors of their answer, categories, lists and ID lists,
 * locations, relationships, sleep times, the shared element readers and their defaults, coordinate
 * order, and mention parsing. The tests share no state except the Date constant, so they can run
 * in any order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitterTests
{
    public class RecordTests
    {
        /// <summary>
        /// Timestamp text in the format the factories read. Several tests expect it to parse to a
        /// DateTime with the same fields, and the reader test shows that another date format throws
        /// instead.
        /// </summary>
        private const string Date = "Tue Apr 07 22:52:51 +0000 2009";

        [Fact]
        public void CreateStatusBuildsTheStatusAndAllItCarries()
        {
            // One status with every nested part. The georss prefix is declared on the root so that
            // the geo, coordinates and bounding-box points resolve in that namespace. The
            // top-level retweet_count holds the non-numeric text "100+", and the assertion below
            // shows it is kept as given.
            var status = Status_Accessor.CreateStatus(XElement.Parse(
                @"<status xmlns:georss='http://www.georss.org/georss'>
                    <created_at>" + Date + @"</created_at><id>10</id><text>@bob see http://x.co #tag</text>
                    <truncated>false</truncated><favorited>true</favorited><in_reply_to_status_id/>
                    <retweet_count>100+</retweet_count><retweeted>true</retweeted>
                    <user><id>1</id><screen_name>amy</screen_name></user>
                    <retweeted_status><id>9</id><retweet_count>3</retweet_count><user><id>2</id></user></retweeted_status>
                    <contributors><user_id>3</user_id><user><id>4</id><screen_name>cat</screen_name></user></contributors>
                    <geo><georss:point>37.5 -122.25</georss:point></geo>
                    <coordinates><georss:point>37.5 -122.25</georss:point></coordinates>
                    <place><id>p1</id><full_name>SF, CA</full_name><country code='US'>United States</country>
                      <bounding_box><georss:polygon>1 2 3 4 5 6 7 8</georss:polygon></bounding_box>
                      <contained_within><id>p0</id></contained_within></place>
                    <annotation><book><title>T</title></book></annotation>
                    <entities>
                      <user_mentions><user_mention start='0' end='4'><id>5</id><screen_name>bob</screen_name></user_mention></user_mentions>
                      <urls><url start='9' end='20'><url>http://x.co</url></url></urls>
                      <hashtags><hashtag start='21' end='25'><text>tag</text></hashtag></hashtags>
                    </entities></status>"));

            Xunit.Assert.Equal("10", status.StatusID);
            // created_at is parsed from the Date format; the expected value has the same fields
            // and carries no offset.
            Xunit.Assert.Equal(new DateTime(2009, 4, 7, 22, 52, 51), status.CreatedAt);
            Xunit.Assert.True(status.Favorited);
            // An empty in_reply_to_status_id element yields null, not an empty string.
            Xunit.Assert.Null(status.InReplyToStatusID);
            Xunit.Assert.Equal("100+", status.RetweetCount);
            Xunit.Assert.Equal("amy", status.User.ScreenName);
            // retweeted_status becomes Retweet. Its id, its own numeric retweet_count and its user
            // are read, and the user is exposed as RetweetingUser.
            Xunit.Assert.Equal("9", status.Retweet.ID);
            Xunit.Assert.Equal(3, status.Retweet.RetweetCount);
            Xunit.Assert.Equal("2", status.Retweet.RetweetingUser.UserID);
            // contributors mixes a bare user_id with a full user element. Both become entries in
            // document order, 3 then 4, and only the full one carries a screen name.
            Xunit.Assert.Equal(new[] { "3", "4" }, status.Contributors.Select(c => c.ID));
            Xunit.Assert.Equal("cat", status.Contributors[1].ScreenName);
            // A georss:point is latitude then longitude, so "37.5 -122.25" gives longitude -122.25
            // for geo and latitude 37.5 for coordinates.
            Xunit.Assert.Equal(-122.25, status.Geo.Longitude);
            Xunit.Assert.Equal(37.5, status.Coordinates.Latitude);
            // The country code comes from the code attribute of country, not from its text.
            Xunit.Assert.Equal("US", status.Place.CountryCode);
            // A georss:polygon gets Type "Polygon", and its eight numbers pair into four
            // coordinates. Taking the first of each pair gives latitudes 1, 3, 5 and 7.
            Xunit.Assert.Equal("Polygon", status.Place.BoundingBox.Type);
            Xunit.Assert.Equal(new[] { 1d, 3, 5, 7 }, status.Place.BoundingBox.Coordinates.Select(c => c.Latitude));
            Xunit.Assert.Equal("p0", status.Place.ContainedWithin.ID);
            // The annotation's child element name becomes Type, and that child's own elements
            // become Attributes keyed by element name.
            Xunit.Assert.Equal("book", status.Annotation.Type);
            Xunit.Assert.Equal("T", status.Annotation.Attributes["title"]);
            // Each entity kind is read from its own container, and the start and end attributes
            // become offsets, such as the hashtag starting at 21.
            Xunit.Assert.Equal(5L, status.Entities.UserMentions.Single().Id);
            Xunit.Assert.Equal("http://x.co", status.Entities.UrlMentions.Single().Url);
            Xunit.Assert.Equal(21, status.Entities.HashTagMentions.Single().Start);
        }

        [Fact]
        public void MissingPartsOfAStatusAreNullOrEmpty()
        {
            // Only an id plus empty geo, place and coordinates elements. Empty location elements
            // must give null rather than empty objects, and absent collections must come back
            // empty rather than null.
            var status = Status_Accessor.CreateStatus(XElement.Parse("<status><id>1</id><geo/><place/><coordinates/></status>"));

            Xunit.Assert.Null(status.User);
            Xunit.Assert.Null(status.Retweet);
            Xunit.Assert.Null(status.Geo);
            Xunit.Assert.Null(status.Place);
            Xunit.Assert.Null(status.Coordinates);
            Xunit.Assert.Empty(status.Contributors);
            Xunit.Assert.Empty(status.Entities.UrlMentions);
            // With no retweet_count element, the count reads as 0.
            Xunit.Assert.Equal(0, status.RetweetCount);
        }

        [Fact]
        public void CreateUserReadsTheUserItsStatusAndTheCursorsOfItsAnswer()
        {
            // A paged users_list answer: the user sits two levels below the root, beside
            // next_cursor and previous_cursor.
            var answer = XElement.Parse(
                @"<users_list><users><user><id>7</id><screen_name>amy</screen_name><followers_count>12</followers_count>
                    <favourites_count>3</favourites_count><created_at>" + Date + @"</created_at><verified>true</verified>
                    <listed_count>2</listed_count><status><id>70</id><text>hi</text></status></user></users>
                  <next_cursor>123</next_cursor><previous_cursor>0</previous_cursor></users_list>");

            // Only the user element is passed in, yet the cursors asserted below come from the
            // enclosing users_list, two levels up.
            var user = User_Accessor.CreateUser(answer.Descendants("user").Single());

            Xunit.Assert.Equal("7", user.UserID);
            Xunit.Assert.Equal("amy", user.Identifier.ScreenName);
            Xunit.Assert.Equal(12UL, user.FollowersCount);
            Xunit.Assert.Equal(3UL, user.FavoritesCount);
            // There is no friends_count element, so FriendsCount falls back to 0.
            Xunit.Assert.Equal(0UL, user.FriendsCount);
            Xunit.Assert.Equal(2009, user.CreatedAt.Year);
            Xunit.Assert.True(user.Verified);
            Xunit.Assert.Equal(2, user.ListedCount);
            Xunit.Assert.Equal("hi", user.Status.Text);
            Xunit.Assert.Equal("123", user.CursorMovement.Next);
            Xunit.Assert.Equal("0", user.CursorMovement.Previous);
            // The parent of users is the root, and the root has no parent, so GrandParentOrNull
            // returns null instead of throwing.
            Xunit.Assert.Null(User_Accessor.GrandParentOrNull(answer.Element("users")));
        }

        [Fact]
        public void CategoriesHoldTheirUsersAndSubcategories()
        {
            // A suggestions root with two categories. The second nests a third category, which
            // must stay out of the top-level list.
            var suggestions = User_Accessor.CreateUser(XElement.Parse(
                @"<suggestions><category><name>Sports</name><slug>sports</slug>
                    <users><user><screen_name>amy</screen_name></user></users></category>
                  <category><slug>music</slug><category><slug>jazz</slug></category></category></suggestions>"));

            // Only direct category children are listed, sports and music, even though jazz is also
            // a descendant.
            Xunit.Assert.Equal(new[] { "sports", "music" }, suggestions.Categories.Select(c => c.Slug));
            Xunit.Assert.Equal("amy", suggestions.Categories[0].Users.Single().ScreenName);
            // A nested category is reached through CreateCategory on its parent, which lists its
            // direct child categories.
            Xunit.Assert.Equal("jazz", Category_Accessor.CreateCategory(XElement.Parse(
                "<category><category><slug>jazz</slug></category></category>")).Categories.Single().Slug);
        }

        [Fact]
        public void ListsAndIdListsCarryTheirCursors()
        {
            // previous_cursor is present but empty; the assertions expect it to read as null.
            var answer = XElement.Parse(
                @"<lists_list><lists><list><id>5</id><slug>team</slug><member_count>4</member_count><mode>public</mode>
                    <user><screen_name>amy</screen_name></user></list></lists>
                  <next_cursor>-1</next_cursor><previous_cursor></previous_cursor></lists_list>");

            // The second argument is the element holding the cursors. Passing null, as on the next
            // line, still gives a CursorMovement, but its values are null.
            var list = List_Accessor.CreateList(answer.Descendants("list").Single(), answer);
            var single = List_Accessor.CreateList(answer.Descendants("list").Single(), null);
            // Each id under ids is read as a string, and the cursors come from the same root.
            var ids = IDList_Accessor.CreateIDList(XElement.Parse(
                "<id_list><ids><id>1</id><id>2</id></ids><next_cursor>9</next_cursor><previous_cursor>-9</previous_cursor></id_list>"));

            Xunit.Assert.Equal("5", list.ListID);
            Xunit.Assert.Equal(4, list.MemberCount);
            Xunit.Assert.Equal("amy", list.Users.Single().ScreenName);
            Xunit.Assert.Equal("-1", list.CursorMovement.Next);
            Xunit.Assert.Null(list.CursorMovement.Previous);
            Xunit.Assert.Null(single.CursorMovement.Next);
            Xunit.Assert.Equal(new[] { "1", "2" }, ids.IDs);
            Xunit.Assert.Equal("-9", ids.CursorMovement.Previous);
            // CreateCursors accepts null and returns an object whose Next is null.
            Xunit.Assert.Null(Cursors_Accessor.CreateCursors(null).Next);
        }

        [Fact]
        public void LocationRelationshipAndSleepTimeReadTheirElements()
        {
            // The code attribute of placeTypeName is read as an int, and the type and code
            // attributes of country become separate fields.
            var location = Location_Accessor.CreateLocation(XElement.Parse(
                "<location><woeid>2487956</woeid><placeTypeName code='7'>Town</placeTypeName><country type='Country' code='US'>United States</country></location>"));
            // Boolean child elements map to flags. The missing notifications_enabled element gives
            // null rather than false.
            var source = Relationship_Accessor.CreateRelationship(XElement.Parse(
                "<source><id>1</id><following>true</following><blocking>false</blocking><want_retweets>true</want_retweets></source>"));
            // This shape takes its ID from the id attribute and joins the connection elements with
            // a comma and a space.
            var lookup = Relationship_Accessor.CreateRelationship(XElement.Parse(
                "<relationship id='2'><connections><connection>following</connection><connection>followed_by</connection></connections></relationship>"));
            // end_time is empty, so EndHour must be null, while start_time 23 becomes StartHour.
            var sleep = SleepTime_Accessor.CreateSleepTime(XElement.Parse("<sleep_time><enabled>true</enabled><start_time>23</start_time><end_time/></sleep_time>"));

            Xunit.Assert.Equal("2487956", location.WoeID);
            Xunit.Assert.Equal(7, location.PlaceTypeNameCode);
            Xunit.Assert.Equal("Country", location.CountryType);
            Xunit.Assert.Equal("US", location.CountryCode);
            Xunit.Assert.True(source.Following);
            Xunit.Assert.False(source.Blocking);
            Xunit.Assert.Null(source.NotificationsEnabled);
            Xunit.Assert.True(source.RetweetsWanted);
            Xunit.Assert.Equal("2", lookup.ID);
            Xunit.Assert.Equal("following, followed_by", lookup.Connection);
            Xunit.Assert.True(sleep.Enabled);
            Xunit.Assert.Equal(23, sleep.StartHour);
            Xunit.Assert.Null(sleep.EndHour);
        }

        [Fact]
        public void ReadersFallBackToTheDefaultForMissingOrEmptyElements()
        {
            // Each child serves one reader: present values and an empty element, plus names that
            // are not present at all.
            var elem = XElement.Parse("<e><b>true</b><i>42</i><s>x</s><d>" + Date + "</d><empty/></e>");
            var fallback = new DateTime(2000, 1, 1);

            Xunit.Assert.True(XTwitterElement_Accessor.GetBool(elem, "b", false));
            // An empty element falls back to the given default, here true.
            Xunit.Assert.True(XTwitterElement_Accessor.GetBool(elem, "empty", true));
            Xunit.Assert.Equal(42, XTwitterElement_Accessor.GetInt(elem, "i", 0));
            Xunit.Assert.Equal(-1, XTwitterElement_Accessor.GetInt(elem, "missing", -1));
            Xunit.Assert.Equal("x", XTwitterElement_Accessor.GetString(elem, "s", "d"));
            Xunit.Assert.Equal("d", XTwitterElement_Accessor.GetString(elem, "empty", "d"));
            Xunit.Assert.Equal(new DateTime(2009, 4, 7, 22, 52, 51), XTwitterElement_Accessor.GetDate(elem, "d"));
            // Without a default, GetDate returns DateTime.MinValue for a missing element. The
            // three-argument form returns the given fallback for an empty one.
            Xunit.Assert.Equal(DateTime.MinValue, XTwitterElement_Accessor.GetDate(elem, "missing"));
            Xunit.Assert.Equal(fallback, XTwitterElement_Accessor.GetDate(elem, "empty", fallback));
            // A present date in another format is not quietly defaulted: GetDate throws
            // FormatException.
            Xunit.Assert.Throws<FormatException>(() => XTwitterElement_Accessor.GetDate(XElement.Parse("<e><d>2009-04-07</d></e>"), "d"));
        }

        [Fact]
        public void APointIsLatitudeThenLongitude()
        {
            // The point text is read by position: index LatitudePos (0) is latitude and index
            // LongitudePos (1) is longitude.
            var point = Coordinate_Accessor.CreateCoordinate(XElement.Parse("<point>37.5 -122.25</point>"));
            // CreateGeometry is called on a shadow of a new Geometry. A georss:point child gives
            // Type "Point" with one coordinate.
            var shape = Geometry_Accessor.AttachShadow(new Geometry()).CreateGeometry(XElement.Parse(
                "<geometry xmlns:georss='http://www.georss.org/georss'><georss:point>1.5 2.5</georss:point></geometry>"));

            Xunit.Assert.Equal(0, Coordinate_Accessor.LatitudePos);
            Xunit.Assert.Equal(1, Coordinate_Accessor.LongitudePos);
            Xunit.Assert.Equal(37.5, point.Latitude);
            Xunit.Assert.Equal(-122.25, point.Longitude);
            Xunit.Assert.Equal("Point", shape.Type);
            Xunit.Assert.Equal(2.5, shape.Coordinates.Single().Longitude);
        }

        [Fact]
        public void MentionsTakeStartAndEndAndSkipNestedNamesakes()
        {
            // Two url mentions, the second without offsets. Each mention holds a nested url child
            // with the same element name as itself.
            var entities = XElement.Parse(
                "<entities><urls><url start='3' end='8'><url>http://a.b</url></url><url><url>http://c.d</url></url></urls></entities>");

            // With true, the result is a single mention, the one with start 3 and end 8. With
            // false, on the next line, every url element under urls is taken, outer and inner,
            // giving four.
            var urls = MentionBase_Accessor.ProcessMentions(entities, "urls", "url", true, UrlMention_Accessor.FromXElement).ToList();
            var all = MentionBase_Accessor.ProcessMentions(entities, "urls", "url", false, UrlMention_Accessor.FromXElement).ToList();
            // A hashtag without a start attribute gets Start 0.
            var tag = HashTagMention_Accessor.FromXElement(XElement.Parse("<hashtag><text>t</text></hashtag>"));

            Xunit.Assert.Equal("http://a.b", urls.Single().Url);
            Xunit.Assert.Equal(3, urls[0].Start);
            Xunit.Assert.Equal(8, urls[0].End);
            Xunit.Assert.Equal(4, all.Count);
            Xunit.Assert.Equal(0, tag.Start);
            // A container that the entities element lacks yields an empty sequence rather than
            // throwing.
            Xunit.Assert.Empty(MentionBase_Accessor.ProcessMentions(entities, "hashtags", "hashtag", false, HashTagMention_Accessor.FromXElement));
        }
    }
}
