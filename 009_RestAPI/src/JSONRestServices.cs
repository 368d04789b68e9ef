/*
 * Typed JSON client layered over RestServices. Payloads are serialized to JSON, the matching
 * RestServices verb method is passed in as a delegate, and the reply is deserialized into O. Each
 * call returns the raw request, the raw response, the error and the typed result together in one
 * DeserializedWebResponse. Exceptions are caught and stored in LastException, so callers check
 * that field instead of catching.
 */
using RestAPI.Models;
using RestAPI.Utility;
using System;

namespace RestAPI
{
    public class JSONRestServices : Interfaces.ISerializableRestServices
    {
        /// <summary>
        /// Each instance owns its own RestServices. The debug settings it forwards land in static
        /// properties of RestServices, though, so they apply to every client.
        /// </summary>
        RestServices restServiceClient = new RestServices();

        /// <summary>
        /// Debug files are written only when jsonOutput is exactly "Y". The attributeList supplies
        /// the display names that are added to logged requests.
        /// </summary>
        public void SetJsonDebug(string jsonOutput, string jsonOutputFolder, GetAttributeListResponse attributeList)
        {
            restServiceClient.SetJsonDebug(jsonOutput, jsonOutputFolder, attributeList);
        }

        public DeserializedWebResponse<O> DELETEWebService<O>(WebRequest webRequest)
        {
            return WebService<O>(webRequest, restServiceClient.DELETEWebService);
        }        

        public DeserializedWebResponse<O> GETWebService<O>(WebRequest webRequest)
        {
            return WebService<O>(webRequest, restServiceClient.GETWebService);
        }

        public DeserializedWebResponse<O> PATCHWebService<O, I>(WebRequest webRequest, I data)
        {
            return WebService<O, I>(webRequest, data, restServiceClient.PATCHWebService);
        }

        public DeserializedWebResponse<O> POSTWebService<O, I>(WebRequest webRequest, I data)
        {
            return WebService<O, I>(webRequest, data, restServiceClient.POSTWebService);
        }

        public DeserializedWebResponse<O> PUTWebService<O, I>(WebRequest webRequest, I data)
        {
            return WebService<O, I>(webRequest, data, restServiceClient.PUTWebService);
        }

        /// <summary>
        /// Used for GET and DELETE, which send no body. On success the raw texts are re-indented by
        /// FormatJson, and DeserializedResponse is default(O) when the body is empty or whitespace.
        /// If Deserialize throws, for example on text that doesn't fit O, the catch returns the raw
        /// texts and the exception with no typed value.
        /// </summary>
        private DeserializedWebResponse<O> WebService<O>(WebRequest webRequest, Func<WebRequest, WebResponse> action)
        {
            // Starts non-null so the catch can read its raw texts. If the action itself throws,
            // those texts stay null.
            var response = new WebResponse();
            try
            {
                response = action(webRequest);
                return new DeserializedWebResponse<O>
                {
                    LastException = response?.LastException,
                    RawRequest = JSONUtility.FormatJson(response?.RawRequest),
                    RawResponse = JSONUtility.FormatJson(response?.RawResponse),
                    DeserializedResponse = JSONUtility.Deserialize<O>(response?.RawResponse)
                };
            }
            catch (Exception ex)
            {
                return new DeserializedWebResponse<O>
                {
                    LastException = ex,
                    RawRequest = JSONUtility.FormatJson(response?.RawRequest),
                    RawResponse = JSONUtility.FormatJson(response?.RawResponse)
                };
            }
        }

        /// <summary>
        /// Used for POST, PUT and PATCH. A null payload is sent as an empty string rather than
        /// null, so RestServices still writes a zero-length body. On the success path RawRequest
        /// and RawResponse are returned as received; only the catch path re-indents them.
        /// </summary>
        private DeserializedWebResponse<O> WebService<O, I>(WebRequest webRequest, I data, Func<WebRequest, string, WebResponse> action)
        {
            var response = new WebResponse();
            try
            {
                // Properties holding null are left out of the serialized payload.
                var json = (data != null) ? JSONUtility.Serialize<I>(data) : string.Empty;
                response = action(webRequest, json);
                return new DeserializedWebResponse<O>
                {
                    LastException = response?.LastException,
                    RawRequest = response?.RawRequest,
                    RawResponse = response?.RawResponse,
                    DeserializedResponse = JSONUtility.Deserialize<O>(response?.RawResponse)
                };
            }
            catch (Exception ex)
            {
                return new DeserializedWebResponse<O>
                {
                    LastException = ex,
                    RawRequest = JSONUtility.FormatJson(response?.RawRequest),
                    RawResponse = JSONUtility.FormatJson(response?.RawResponse)
                };
            }
        }
    }
}
