/*
 * Checks the status processor's GetParameters and BuildURL, plus the Utilities and BuildUrlHelper
 * URL helpers, without any server. The processor is reached through its accessor with a loopback
 * base URL that only appears in the built strings. The tests cover C# and hand-built Visual Basic
 * comparison forms, parameter extraction across chained Where calls, URL layout per status type,
 * and escaping and placement of query values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitterTests
{
    public class ProcessorTests
    {
        private static StatusRequestProcessor_Accessor<Status> StatusProcessor()
        {
            var reqProc = StatusRequestProcessor_Accessor<Status>.AttachShadow(new StatusRequestProcessor<Status>());
            reqProc.BaseUrl = "http://127.0.0.1/1/";
            return reqProc;
        }

        [Fact]
        public void StatusWhereClauseGivesOnlyParameterComparisons()
        {
            string name = "joe";
            Expression<Func<Status, bool>> where = s =>
                s.Type == StatusType.User && s.ScreenName == name && 5 == s.Count && s.Text == "left out";

            Dictionary<string, string> parameters = StatusProcessor().GetParameters(where);

            Xunit.Assert.Equal(3, parameters.Count);
            Xunit.Assert.Equal("User", parameters["Type"]);
            Xunit.Assert.Equal("joe", parameters["ScreenName"]);
            Xunit.Assert.Equal("5", parameters["Count"]);

            // a query's parameters come from its first where clause, its captured values evaluated
            IQueryable<Status> query = new TwitterContext(new AnonymousAuthorizer()).Status.Where(s => s.ScreenName == name).Where(s => s.Count == 1);
            Xunit.Assert.Equal("joe", TwitterContext_Accessor.GetRequestParameters(query.Expression, new StatusRequestProcessor<Status>())["ScreenName"]);

            // Visual Basic writes s.ScreenName = "ann" as CompareString(s.ScreenName, "ann", False) = 0
            ParameterExpression s1 = Expression.Parameter(typeof(Status), "s");
            // Finds the Visual Basic runtime's CompareString by assembly-qualified name. If that
            // assembly cannot be loaded, Type.GetType returns null and the GetMethod call throws
            // NullReferenceException.
            var compareString = Type.GetType("Microsoft.VisualBasic.CompilerServices.Operators, Microsoft.VisualBasic, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                .GetMethod("CompareString", new[] { typeof(string), typeof(string), typeof(bool) });
            // Built by hand because C# source cannot produce this form of comparison.
            var vbWhere = Expression.Lambda<Func<Status, bool>>(
                Expression.Equal(
                    Expression.Call(compareString, Expression.Property(s1, "ScreenName"), Expression.Constant("ann"), Expression.Constant(false)),
                    Expression.Constant(0)),
                s1);

            Xunit.Assert.Equal("ann", StatusProcessor().GetParameters(vbWhere)["ScreenName"]);
        }

        [Fact]
        public void StatusUrlsFollowTheirType()
        {
            var reqProc = StatusProcessor();

            // The ID is escaped into the path, parameters follow in the order since_id, count,
            // include_rts, and "True" becomes "true".
            Xunit.Assert.Equal(
                "http://127.0.0.1/1/statuses/user_timeline/joe%20x.xml?since_id=3&count=5&include_rts=true",
                reqProc.BuildURL(new Dictionary<string, string> { { "Type", "User" }, { "ID", "joe x" }, { "SinceID", "3" }, { "Count", "5" }, { "IncludeRetweets", "True" } }));
            // BuildURL leaves the parsed Type and Count on the processor.
            Xunit.Assert.Equal(StatusType.User, reqProc.Type);
            Xunit.Assert.Equal(5, reqProc.Count);
            Xunit.Assert.Equal(
                "http://127.0.0.1/1/statuses/home_timeline.xml?screen_name=ann",
                reqProc.BuildURL(new Dictionary<string, string> { { "Type", "Home" }, { "ScreenName", "ann" } }));
            Xunit.Assert.Equal("http://127.0.0.1/1/statuses/show/42.xml", reqProc.BuildShowUrl(new Dictionary<string, string> { { "ID", "42" } }));

            // A map without Type is refused, and so is Show without an ID.
            Xunit.Assert.Throws<ArgumentException>(() => reqProc.BuildURL(new Dictionary<string, string> { { "ScreenName", "ann" } }));
            Xunit.Assert.Throws<ArgumentException>(() => reqProc.BuildURL(new Dictionary<string, string> { { "Type", "Show" } }));
        }

        [Fact]
        public void UrlHelpersEscapeAndPlaceValues()
        {
            var parameters = new Dictionary<string, string> { { "q", "a b&c" }, { "left", null }, { "page", "2" } };

            // The null-valued entry is skipped, the others keep their insertion order, and the
            // space and "&" in the value are escaped.
            Xunit.Assert.Equal("q=a%20b%26c&page=2", Utilities_Accessor.BuildQueryString(parameters));
            // The existing cursor parameter stays first and the new ones are appended after it
            // with "&".
            Xunit.Assert.Equal(
                "http://h/x.xml?cursor=-1&q=a%20b%26c&page=2",
                Utilities_Accessor.AppendQueryString(new Uri("http://h/x.xml?cursor=-1"), parameters).AbsoluteUri);
            // The ID is inserted before ".xml" as a new path segment.
            Xunit.Assert.Equal(
                "http://h/1/users/show/ann.xml",
                BuildUrlHelper_Accessor.TransformIDUrl(new Dictionary<string, string> { { "ID", "ann" } }, "http://h/1/users/show.xml"));
            // Without an ID the URL comes back unchanged.
            Xunit.Assert.Equal(
                "http://h/1/users/show.xml",
                BuildUrlHelper_Accessor.TransformIDUrl(new Dictionary<string, string>(), "http://h/1/users/show.xml"));
        }
    }
}
