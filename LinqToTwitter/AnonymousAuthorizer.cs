namespace LinqToTwitter
{
    /// <summary>
    /// AnonymousAuthorizer
    /// </summary>
    public class AnonymousAuthorizer : OAuthAuthorizer
    {
    }
}
