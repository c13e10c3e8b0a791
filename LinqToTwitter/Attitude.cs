namespace LinqToTwitter
{
    /// <summary>
    /// Attitude values
    /// </summary>
    public enum Attitude
    {
        /// <summary>
        /// Positive
        /// </summary>
        Positive,

        /// <summary>
        /// Negative
        /// </summary>
        Negative,

        /// <summary>
        /// Question
        /// </summary>
        Question
    }
}
