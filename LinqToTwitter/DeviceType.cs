namespace LinqToTwitter
{
    /// <summary>
    /// DeviceType values
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// SMS
        /// </summary>
        SMS,

        /// <summary>
        /// IM
        /// </summary>
        IM
    }
}
