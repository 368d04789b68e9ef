/*
 * Shared base types for requests and responses. BaseRequest fixes an API URL and key when it is
 * constructed, and BaseResponse carries any error list returned with a reply, each error having a
 * title, detail, code and source pointer.
 */
using DradaTia.API.Models.Account;
using DradaTia.API.Models.Common;

namespace DradaTia.API.Models.Common
{
    public class BaseRequest
    {
        private string APIKey = "";
        private string API_URL = "";

        #region Constructor

        /// <summary>
        /// This is the only constructor and it needs both values, so every subclass must pass a URL
        /// and key to it; there are no setters, so the values cannot change afterwards.
        /// </summary>
        public BaseRequest(string apiURL, string apiKey)
        {
            API_URL = apiURL;
            APIKey = apiKey;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Retrieves the APIKey.
        /// </summary>
        /// <returns></returns>
        public string GetAPIKey()
        {
            return APIKey;
        }

        /// <summary>
        /// Retrieves the API_URL.
        /// </summary>
        /// <returns></returns>
        public string GetAPI_URL()
        {
            return API_URL;
        }
        #endregion
    }

    public class BaseResponse
    {
        /// <summary>
        /// Has no initializer, so it stays null unless the deserialized body fills it; check for
        /// null before iterating.
        /// </summary>
        public Error[] errors { get; set; }

        public class Error
        {
            public string title { get; set; }
            public string detail { get; set; }
            public string code { get; set; }
            public Source source { get; set; }

            public class Source
            {
                public string pointer { get; set; }
            }
        }
    }
}
