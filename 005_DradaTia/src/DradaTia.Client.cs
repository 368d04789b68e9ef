/*
 * Sends JSON calls to the CRM API. BaseAPICLient wraps GET, POST and PUT through one shared
 * JSONRestServices instance and adds the Api-Token header, and ContactAPIClient uses its POST to
 * create a contact. Each verb first throws on a blank URL or key, then forces TLS 1.2, builds a
 * RestAPI.WebRequest and returns a DeserializedWebResponse. Exceptions from the service call are
 * not rethrown but come back in LastException, so callers must check it as well as the
 * deserialized value.
 */
using DradaTia.API.Models.Account;
using DradaTia.API.Models.Common;
using DradaTia.API.Models.Contact;
using DradaTia.API.Models.Test;
using DradaTia.API.Models.User;
using LFBaseClient.Models;
using RestAPI;
using RestAPI.Models;
using System;
using System.Collections.Generic;
using System.Net;

namespace DradaTia
{
    public static class BaseAPICLient
    {
        #region Properties

        /// <summary>
        /// A single static instance serves every call made by the three verbs.
        /// </summary>
        private static JSONRestServices jsonUtility = new JSONRestServices();

        #endregion

        #region Route Methods
        /// <summary>
        /// Does a GET with the Crm API
        /// </summary>
        public static DeserializedWebResponse<OutputDTO> GETWebRequest<OutputDTO>(string url, string apiKey, Dictionary<string, string> queryStringParams) where OutputDTO : class, new()
        {
            // Check required parameters
            if (string.IsNullOrWhiteSpace(url)
                || string.IsNullOrWhiteSpace(apiKey))
            {
                // This is thrown before the try, so a blank or whitespace-only URL or key reaches
                // the caller as an exception instead of in LastException.
                throw new Exception("API URL and API Key cannot be empty or blank");
            }

            // Force TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Created before the call so the catch block can still read its fields.
            // ServicePointManager, set just above, is static and application-wide, so that
            // assignment also sets the protocol for every other connection in the process.
            var response = new DeserializedWebResponse<OutputDTO>();

            try
            {
                // The key travels in an Api-Token header, and the dictionary is passed on as
                // URLParameters.
                RestAPI.WebRequest webRequest = new RestAPI.WebRequest()
                {
                    URL = url,
                    ContentType = "application/json",
                    Accept = "application/json",
                    Endpoint = "",
                    HeaderList = new Dictionary<string, string>() { { "Api-Token", apiKey } },
                    URLParameters = queryStringParams
                };

                // If this call throws, response still holds the object created above, so its raw
                // fields are the ones copied into the error result.
                response = jsonUtility.GETWebService<OutputDTO>(webRequest);
            }
            catch (Exception ex)
            {
                // Builds a new result that pairs the exception with whatever deserialized value
                // and raw text the earlier object held.
                response = new DeserializedWebResponse<OutputDTO>()
                {
                    LastException = ex,
                    DeserializedResponse = response == null ? default(OutputDTO) : response.DeserializedResponse,
                    RawRequest = response?.RawRequest,
                    RawResponse = response?.RawResponse
                };
            }

            // Validation errors escape as exceptions, but errors from the service call do not.
            return response;
        }

        /// <summary>
        ///  Does a POST with the Crm API
        /// </summary>
        public static DeserializedWebResponse<OutputDTO> POSTWebRequest<OutputDTO, InputDTO>(string url, string apiKey, InputDTO request) where OutputDTO : class, new()
        {
            // Check required parameters
            if (string.IsNullOrWhiteSpace(url)
                || string.IsNullOrWhiteSpace(apiKey))
            {
                throw new Exception("API URL and API Key cannot be empty or blank");
            }

            // Force TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var response = new DeserializedWebResponse<OutputDTO>();

            try
            {
                // Unlike GET and PUT, no URLParameters are set, so any query string must already
                // be in url; request supplies the body.
                RestAPI.WebRequest webRequest = new RestAPI.WebRequest()
                {
                    URL = url,
                    ContentType = "application/json",
                    Accept = "application/json",
                    Endpoint = "",
                    HeaderList = new Dictionary<string, string>() { { "Api-Token", apiKey } }
                };

                response = jsonUtility.POSTWebService<OutputDTO, InputDTO>(webRequest, request);
            }
            catch (Exception ex)
            {
                // The same recovery as the GET path: the exception is stored in LastException and
                // returned.
                response = new DeserializedWebResponse<OutputDTO>()
                {
                    LastException = ex,
                    DeserializedResponse = response == null ? default(OutputDTO) : response.DeserializedResponse,
                    RawRequest = response?.RawRequest,
                    RawResponse = response?.RawResponse
                };
            }

            return response;
        }

        /// <summary>
        /// Does a PUT with the Crm API
        /// </summary>
        public static DeserializedWebResponse<OutputDTO> PUTWebRequest<OutputDTO, InputDTO>(string url, string apiKey, Dictionary<string, string> queryStringParams, InputDTO request) where OutputDTO : class, new()
        {
            // Check required parameters
            if (string.IsNullOrWhiteSpace(url)
                || string.IsNullOrWhiteSpace(apiKey))
            {
                throw new Exception("API URL and API Key cannot be empty or blank");
            }

            // Force TLS 1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var response = new DeserializedWebResponse<OutputDTO>();

            try
            {
                // PUT is the only verb here that sends both query parameters and a body.
                RestAPI.WebRequest webRequest = new RestAPI.WebRequest()
                {
                    URL = url,
                    ContentType = "application/json",
                    Accept = "application/json",
                    Endpoint = "",
                    HeaderList = new Dictionary<string, string>() { { "Api-Token", apiKey } },
                    URLParameters = queryStringParams
                };

                response = jsonUtility.PUTWebService<OutputDTO, InputDTO>(webRequest, request);
            }
            catch (Exception ex)
            {
                response = new DeserializedWebResponse<OutputDTO>()
                {
                    LastException = ex,
                    DeserializedResponse = response == null ? default(OutputDTO) : response.DeserializedResponse,
                    RawRequest = response?.RawRequest,
                    RawResponse = response?.RawResponse
                };
            }

            return response;
        }

        #endregion
    }

    public static class ContactAPIClient
    {
        /// <summary>
        /// request must not be null because its methods are called with no check; a blank URL or
        /// key throws from POSTWebRequest.
        /// </summary>
        public static DeserializedWebResponse<CreateContactOutput> CreateContact(Request<CreateContactInput> request)
        {
            // CreateContactInput nests the ContactRequest under contact, and the reply is read as
            // CreateContactOutput, whose contact.id holds the returned id.
            return BaseAPICLient.POSTWebRequest<CreateContactOutput, CreateContactInput>(request.GetAPI_URL(),
                request.GetAPIKey(),
                request.Input);
        }
    }
}
