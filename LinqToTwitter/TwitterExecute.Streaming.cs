using System;

namespace LinqToTwitter
{
    /// <summary>
    /// Streams
    /// </summary>
    internal partial class TwitterExecute
    {
        public string QueryTwitterStream(string url) { throw new NotImplementedException(); }
    }
}
