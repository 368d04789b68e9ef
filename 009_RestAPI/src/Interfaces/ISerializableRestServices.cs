/*
 * Defines one method per HTTP verb, each taking a WebRequest and returning a
 * DeserializedWebResponse typed by O.
 */
using RestAPI.Models;

namespace RestAPI.Interfaces
{
    public interface ISerializableRestServices
    {
        DeserializedWebResponse<O> GETWebService<O>(WebRequest webRequest);
        /// <summary>
        /// The verbs that send a body also take data of type I.
        /// </summary>
        DeserializedWebResponse<O> POSTWebService<O, I>(WebRequest webRequest, I data);
        DeserializedWebResponse<O> DELETEWebService<O>(WebRequest webRequest);
        DeserializedWebResponse<O> PUTWebService<O, I>(WebRequest webRequest, I data);
        DeserializedWebResponse<O> PATCHWebService<O, I>(WebRequest webRequest, I data);
    }
}
