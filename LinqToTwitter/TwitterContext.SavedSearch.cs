using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Saved search commands
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Saves a search for the signed-in user
        /// </summary>
        /// <param name="query">The search's query</param>
        /// <returns>The saved search</returns>
        public virtual SavedSearch CreateSavedSearch(string query)
        {
            return CreateSavedSearch(query, null);
        }

        /// <summary>
        /// Saves a search for the signed-in user; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="query">The search's query</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The saved search</returns>
        public virtual SavedSearch CreateSavedSearch(string query, Action<TwitterAsyncResponse<SavedSearch>> callback)
        {
            if (string.IsNullOrEmpty(query))
            {
                throw new ArgumentException("query is a required parameter.", "query");
            }

            var parameters = new Dictionary<string, string>
            {
                { "query", query }
            };

            return ExecuteSavedSearchCommand(BaseUrl + "saved_searches/create.xml", parameters, callback);
        }

        /// <summary>
        /// Deletes a saved search of the signed-in user
        /// </summary>
        /// <param name="id">ID of the saved search</param>
        /// <returns>The saved search deleted</returns>
        public virtual SavedSearch DestroySavedSearch(int id)
        {
            return DestroySavedSearch(id, null);
        }

        /// <summary>
        /// Deletes a saved search of the signed-in user; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="id">ID of the saved search</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The saved search deleted</returns>
        public virtual SavedSearch DestroySavedSearch(int id, Action<TwitterAsyncResponse<SavedSearch>> callback)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Invalid Saved Search ID: " + id, "id");
            }

            return ExecuteSavedSearchCommand(BaseUrl + "saved_searches/destroy/" + id + ".xml", new Dictionary<string, string>(), callback);
        }

        /// <summary>
        /// Posts a command whose answer is a saved search
        /// </summary>
        /// <param name="url">URL of the command</param>
        /// <param name="parameters">Its parameters</param>
        /// <param name="callback">Receives the result of an asynchronous call, or null</param>
        /// <returns>The saved search of the answer</returns>
        private SavedSearch ExecuteSavedSearchCommand(string url, Dictionary<string, string> parameters, Action<TwitterAsyncResponse<SavedSearch>> callback)
        {
            var reqProc = new SavedSearchRequestProcessor<SavedSearch>();
            TwitterExecutor.AsyncCallback = callback;
            string resultsXml = TwitterExecutor.ExecuteTwitter(url, parameters, reqProc);
            return reqProc.ProcessResults(resultsXml).FirstOrDefault();
        }
    }
}
