/*
 * Typed XML client over RestServices that mirrors the JSON client. Payloads are serialized with
 * XMLUtility, the RestServices verb method is passed in as a delegate, and replies are
 * deserialized into O. Errors end up in LastException instead of being thrown, and raw texts are
 * returned as received, never re-indented.
 */
using RestAPI.Interfaces;
using RestAPI.Models;
using System;

namespace RestAPI
{
    public class XMLRestServices : ISerializableRestServices
    {
        /// <summary>
        /// Debug settings forwarded through this instance land in static properties of
        /// RestServices, so they apply to all clients.
        /// </summary>
        RestServices restServiceClient = new RestServices();

        /// <summary>
        /// The logged texts pass through JSON formatting, which returns text it can't parse, such
        /// as XML, unchanged.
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
        /// Used for GET and DELETE. XML deserialization swallows its own errors. A body that
        /// doesn't match O, or an empty one, therefore gives a default DeserializedResponse, with
        /// LastException left as RestServices set it.
        /// </summary>
        private DeserializedWebResponse<O> WebService<O>(WebRequest webRequest, Func<WebRequest, WebResponse> action)
        {
            var response = new WebResponse();
            try
            {
                response = action(webRequest);
                return new DeserializedWebResponse<O>
                {
                    LastException = response?.LastException,
                    RawRequest = response?.RawRequest,
                    RawResponse = response?.RawResponse,
                    DeserializedResponse = Utility.XMLUtility.Deserialize<O>(response.RawResponse)
                };
            }
            catch (Exception ex)
            {
                return new DeserializedWebResponse<O>
                {
                    LastException = ex,
                    RawRequest = response?.RawRequest,
                    RawResponse = response?.RawResponse
                };
            }
        }

        /// <summary>
        /// Used for POST, PUT and PATCH. A null payload is sent as an empty string, so a
        /// zero-length body is still written; otherwise the body is indented XML. WebRequest
        /// defaults ContentType and Accept to JSON and nothing here changes them, so callers must
        /// set XML types themselves.
        /// </summary>
        private DeserializedWebResponse<O> WebService<O, I>(WebRequest webRequest, I data, Func<WebRequest, string, WebResponse> action)
        {
            var response = new WebResponse();
            try
            {
                var xml = (data != null) ? Utility.XMLUtility.Serialize<I>(data) : string.Empty;
                response = action(webRequest, xml);
                return new DeserializedWebResponse<O>
                {
                    LastException = response?.LastException,
                    RawRequest = response?.RawRequest,
                    RawResponse = response?.RawResponse,
                    DeserializedResponse = Utility.XMLUtility.Deserialize<O>(response.RawResponse)
                };
            }
            catch (Exception ex)
            {
                return new DeserializedWebResponse<O>
                {
                    LastException = ex,
                    RawRequest = response?.RawRequest,
                    RawResponse = response?.RawResponse
                };
            }
        }
    }
}
