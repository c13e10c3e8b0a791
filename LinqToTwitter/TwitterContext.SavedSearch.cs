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
            RequireArgument(query, "query");

            var parameters = new Dictionary<string, string>
            {
                { "query", query }
            };

            return ExecuteCommand(BaseUrl + "saved_searches/create.xml", parameters, new SavedSearchRequestProcessor<SavedSearch>(), callback);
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

            return ExecuteCommand(BaseUrl + "saved_searches/destroy/" + id + ".xml", new Dictionary<string, string>(), new SavedSearchRequestProcessor<SavedSearch>(), callback);
        }
    }
}
