using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Uploads
    /// </summary>
    internal partial class TwitterExecute
    {
        public event EventHandler<TwitterProgressEventArgs> UploadProgressChanged;
        public string PostTwitterFile<T>(string filePath, Dictionary<string, string> parameters, string url, IRequestProcessor<T> reqProc) { throw new NotImplementedException(); }
        public string PostTwitterImage<T>(byte[] image, Dictionary<string, string> parameters, string url, string fileName, string imageType, IRequestProcessor<T> reqProc) { throw new NotImplementedException(); }
    }
}
