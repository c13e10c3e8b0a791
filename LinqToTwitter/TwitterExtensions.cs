namespace LinqToTwitter
{
    /// <summary>
    /// Extensions of the library's queries
    /// </summary>
    public static partial class TwitterExtensions
    {
    }
}
