namespace DradaTia.API.Models.Common
{
    /// <summary>
    /// A call to the CRM API: its URL and key, and the body sent.
    /// </summary>
    public class Request<T> : BaseRequest
    {
        public T Input { get; set; }

        public Request(string apiURL, string apiKey, T input) : base(apiURL, apiKey)
        {
            Input = input;
        }
    }
}
