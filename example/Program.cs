/*
 * Example: signs in to the Twitter stand-in (stubs/TwitterApi) with xAuth, posts a status and
 * reads it back through a status query, all through the library's accessors.
 * Usage: Example.exe http://127.0.0.1:PORT/   (the stand-in's address)
 */
using System;
using System.Linq;
using LinqToTwitter;

namespace Example
{
    /// <summary>
    /// The example program
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Signs in, posts a status, reads it back and prints it
        /// </summary>
        /// <param name="args">The stand-in's address</param>
        /// <returns>0 when the status came back</returns>
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: Example.exe http://127.0.0.1:PORT/   (the address of stubs/TwitterApi)");
                return 2;
            }

            string address = args[0].TrimEnd('/') + "/";

            var signIn = new XAuthAuthorizer();
            var authorizer = XAuthAuthorizer_Accessor.AttachShadow(signIn);
            authorizer.Credentials = new XAuthCredentials
            {
                ConsumerKey = "example-consumer-key",
                ConsumerSecret = "example-consumer-secret",
                UserName = "example",
                Password = "example-password"
            };
            authorizer.OAuthAccessTokenUrl = address + "oauth/access_token";
            authorizer.Authorize();
            Console.WriteLine("Signed in as @" + authorizer.ScreenName + " (user " + authorizer.UserId + ")");

            var target = new TwitterContext(signIn, address + "1/", address);

            using (var twitterCtx = TwitterContext_Accessor.AttachShadow(target))
            {
                Status posted = twitterCtx.UpdateStatus("Hello from the example at " + DateTime.UtcNow.ToString("u"));
                Console.WriteLine("Posted status " + posted.StatusID + ": " + posted.Text);

                string screenName = authorizer.ScreenName;
                Status readBack =
                    (from status in twitterCtx.Status
                     where status.Type == StatusType.User &&
                           status.ScreenName == screenName &&
                           status.Count == 1
                     select status)
                    .SingleOrDefault();

                if (readBack == null || readBack.StatusID != posted.StatusID)
                {
                    Console.Error.WriteLine("The status did not come back from " + twitterCtx.LastUrl);
                    return 1;
                }

                Console.WriteLine("Read back from " + twitterCtx.LastUrl + ":");
                Console.WriteLine("  " + readBack.CreatedAt.ToString("u") + " @" + readBack.User.Identifier.ScreenName + ": " + readBack.Text);
                Console.WriteLine("Requests left this hour: " + twitterCtx.RateLimitRemaining + " of " + twitterCtx.RateLimitCurrent);
            }

            return 0;
        }
    }
}
