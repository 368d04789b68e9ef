/*
 * Contract for sending GET, POST, DELETE, PUT and PATCH requests, where the verbs that carry a
 * body take a payload already serialized to a string.
 */
namespace RestAPI.Interfaces
{
    public interface IRestServices
    {
        WebResponse GETWebService(WebRequest input);
        WebResponse POSTWebService(WebRequest input, string data);
        WebResponse DELETEWebService(WebRequest input);
        WebResponse PUTWebService(WebRequest input, string data);
        WebResponse PATCHWebService(WebRequest input, string data);
    }
}
