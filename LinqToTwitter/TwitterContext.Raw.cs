using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Raw command
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Posts a command of any URL under BaseUrl and hands back the answer as it came
        /// </summary>
        /// <param name="queryString">Path of the command under BaseUrl, such as "statuses/update.xml"</param>
        /// <param name="parameters">The command's parameters</param>
        /// <returns>The answer's text</returns>
        public string ExecuteRaw(string queryString, Dictionary<string, string> parameters)
        {
            return ExecuteRaw(queryString, parameters, null);
        }

        /// <summary>
        /// Posts a command of any URL under BaseUrl and hands back the answer as it came; the callback
        /// receives the result of an asynchronous call
        /// </summary>
        /// <param name="queryString">Path of the command under BaseUrl, such as "statuses/update.xml"</param>
        /// <param name="parameters">The command's parameters</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The answer's text</returns>
        public string ExecuteRaw(string queryString, Dictionary<string, string> parameters, Action<TwitterAsyncResponse<string>> callback)
        {
            RequireArgument(queryString, "queryString");

            var reqProc = new RawRequestProcessor<Raw> { BaseUrl = BaseUrl };
            string url = reqProc.BuildURL(new Dictionary<string, string> { { "QueryString", queryString } });
            TwitterExecutor.AsyncCallback = callback == null
                ? null
                : new Action<TwitterAsyncResponse<Raw>>(response => callback(new TwitterAsyncResponse<string>
                {
                    Status = response.Status,
                    Message = response.Message,
                    Error = response.Error,
                    State = response.State == null ? null : response.State.Result
                }));
            return TwitterExecutor.ExecuteTwitter(url, parameters ?? new Dictionary<string, string>(), reqProc);
        }
    }
}
