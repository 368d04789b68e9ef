/*
 * HTTP verbs whose names are sent verbatim as the request method.
 */
namespace RestAPI
{
    public enum WebRequestType
    {
        GET,
        POST,
        PUT,
        PATCH,
        DELETE
    }
}
