namespace LinqToTwitter
{
    /// <summary>
    /// WebAuthorizer
    /// </summary>
    public class WebAuthorizer : OAuthAuthorizer
    {
    }
}
