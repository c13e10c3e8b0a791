namespace LinqToTwitter
{
    /// <summary>
    /// TwitterErrorStatus values
    /// </summary>
    public enum TwitterErrorStatus
    {
        /// <summary>
        /// Success
        /// </summary>
        Success,

        /// <summary>
        /// TwitterApiError
        /// </summary>
        TwitterApiError,

        /// <summary>
        /// RequestProcessingException
        /// </summary>
        RequestProcessingException
    }
}
