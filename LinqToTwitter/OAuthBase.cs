namespace LinqToTwitter
{
    /// <summary>
    /// OAuth 1.0a signing
    /// </summary>
    public class OAuthBase
    {
        /// <summary>
        /// One request parameter
        /// </summary>
        public class QueryParameter
        {
        }

        /// <summary>
        /// Orders parameters by name, then value
        /// </summary>
        public class QueryParameterComparer
        {
        }
    }
}
