/*
 * Adds the typed result parsed from RawResponse to the raw web response.
 */
namespace RestAPI.Models
{
    public class DeserializedWebResponse<T> : WebResponse
    {        
        public T DeserializedResponse { get; set; }
    }
}
