/*
 * Exposes account create, update and retrieve as static calls that pass a request's API URL, API
 * key and input to BaseAPICLient's POST, PUT or GET helper and return its deserialized response.
 * Update and retrieve also pass the account id as a one-entry "id" string dictionary.
 */
using DradaTia.API.Models.Account;
using DradaTia.API.Models.Common;
using RestAPI.Models;
using System.Collections.Generic;

namespace DradaTia
{
    public static class AccountAPIClient
    {
        public static DeserializedWebResponse<CreateAccountOutput> CreateAccount(Request<CreateAccountInput> request)
        {
            return BaseAPICLient.POSTWebRequest<CreateAccountOutput, CreateAccountInput>(request.GetAPI_URL(), request.GetAPIKey(), request.Input);
        }

        public static DeserializedWebResponse<UpdateAccountOutput> UpdateAccount(int id, Request<UpdateAccountInput> request)
        {
            return BaseAPICLient.PUTWebRequest<UpdateAccountOutput, UpdateAccountInput>(request.GetAPI_URL(), request.GetAPIKey(),
                new Dictionary<string, string>()
                {
                    { "id", id.ToString() }
                }, request.Input);
        }

        public static DeserializedWebResponse<RetrieveAccountOutput> RetrieveAccount(int id, BaseRequest request)
        {
            // No input object is passed here, so the id dictionary is the only per-call data
            // besides URL and key.
            return BaseAPICLient.GETWebRequest<RetrieveAccountOutput>(request.GetAPI_URL(), request.GetAPIKey(), new Dictionary<string, string>()
            {
                { "id", id.ToString() }
            });
        }
    }
}
