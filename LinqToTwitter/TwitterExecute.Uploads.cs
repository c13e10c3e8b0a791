using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace LinqToTwitter
{
    /// <summary>
    /// Uploads: multipart posts of a file or image, reporting their progress
    /// </summary>
    internal partial class TwitterExecute
    {
        /// <summary>
        /// Bytes written between two progress reports at most
        /// </summary>
        private const int UploadChunkSize = 4096;

        /// <summary>
        /// Reports the progress of an upload
        /// </summary>
        public event EventHandler<TwitterProgressEventArgs> UploadProgressChanged;

        /// <summary>
        /// Uploads a file, with the parameters, as a multipart post
        /// </summary>
        /// <typeparam name="T">Type of the records of the answer</typeparam>
        /// <param name="filePath">Path of the file</param>
        /// <param name="parameters">Other form fields</param>
        /// <param name="url">URL of the upload</param>
        /// <param name="reqProc">Processor of the answer (for an asynchronous call)</param>
        /// <returns>The answer's text; empty for an asynchronous call</returns>
        public string PostTwitterFile<T>(string filePath, Dictionary<string, string> parameters, string url, IRequestProcessor<T> reqProc)
        {
            // a file that can't be read refuses the upload before it is sent: no callback stays behind
            Delegate callback = TakeAsyncCallback();
            byte[] file = Utilities.GetFileBytes(filePath);
            AsyncCallback = callback;
            string fileName = Path.GetFileName(filePath);
            string imageType = Path.GetExtension(filePath).TrimStart('.').ToLower();

            return PostTwitterImage(file, parameters, url, fileName, imageType, reqProc);
        }

        /// <summary>
        /// Uploads an image, with the parameters, as a multipart post
        /// </summary>
        /// <typeparam name="T">Type of the records of the answer</typeparam>
        /// <param name="image">The image's bytes</param>
        /// <param name="parameters">Other form fields</param>
        /// <param name="url">URL of the upload</param>
        /// <param name="fileName">Name of the image file</param>
        /// <param name="imageType">Type of the image: jpg, gif or png</param>
        /// <param name="reqProc">Processor of the answer (for an asynchronous call)</param>
        /// <returns>The answer's text; empty for an asynchronous call</returns>
        public string PostTwitterImage<T>(byte[] image, Dictionary<string, string> parameters, string url, string fileName, string imageType, IRequestProcessor<T> reqProc)
        {
            string boundary = "LinqToTwitter" + DateTime.Now.Ticks.ToString("x");
            byte[] body = BuildMultipartBody(boundary, parameters, image, fileName, imageType);

            LastUrl = url;
            HttpWebRequest request = AuthorizedClient.Post(url);
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.ContentLength = body.Length;
            request.AllowWriteStreamBuffering = false;

            return SendCommand(() => SendUpload(request, body), reqProc);
        }

        /// <summary>
        /// Builds the multipart body: a part for each parameter, then the image as the "image" part
        /// </summary>
        private static byte[] BuildMultipartBody(string boundary, Dictionary<string, string> parameters, byte[] image, string fileName, string imageType)
        {
            var head = new StringBuilder();

            foreach (var param in parameters ?? new Dictionary<string, string>())
            {
                head.Append("--").Append(boundary).Append("\r\n")
                    .Append("Content-Disposition: form-data; name=\"").Append(param.Key).Append("\"\r\n\r\n")
                    .Append(param.Value).Append("\r\n");
            }

            head.Append("--").Append(boundary).Append("\r\n")
                .Append("Content-Disposition: form-data; name=\"image\"; filename=\"").Append(fileName).Append("\"\r\n")
                .Append("Content-Type: image/").Append(imageType).Append("\r\n\r\n");

            byte[] headBytes = Encoding.UTF8.GetBytes(head.ToString());
            byte[] tailBytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");

            var body = new byte[headBytes.Length + image.Length + tailBytes.Length];
            Buffer.BlockCopy(headBytes, 0, body, 0, headBytes.Length);
            Buffer.BlockCopy(image, 0, body, headBytes.Length, image.Length);
            Buffer.BlockCopy(tailBytes, 0, body, headBytes.Length + image.Length, tailBytes.Length);
            return body;
        }

        /// <summary>
        /// Writes the body in chunks, reporting the progress after each, and reads the answer
        /// </summary>
        private string SendUpload(HttpWebRequest request, byte[] body)
        {
            try
            {
                using (Stream requestStream = request.GetRequestStream())
                {
                    int written = 0;

                    while (written < body.Length)
                    {
                        int count = Math.Min(UploadChunkSize, body.Length - written);
                        requestStream.Write(body, written, count);
                        written += count;
                        OnUploadProgressChanged((int)(written * 100L / body.Length));
                    }
                }

                using (WebResponse response = request.GetResponse())
                {
                    return ReadResponse(response);
                }
            }
            catch (WebException wex)
            {
                throw CreateQueryException(wex);
            }
        }

        /// <summary>
        /// Raises UploadProgressChanged
        /// </summary>
        private void OnUploadProgressChanged(int percentComplete)
        {
            EventHandler<TwitterProgressEventArgs> handler = UploadProgressChanged;

            if (handler != null)
            {
                handler(this, new TwitterProgressEventArgs { PercentComplete = percentComplete });
            }
        }
    }
}
