/*
 * Exposes deal creation as one static call that POSTs the request's input to its API URL with its
 * API key through BaseAPICLient.
 */
using DradaTia.API.Models.Common;
using DradaTia.API.Models.Deals;
using RestAPI.Models;

namespace DradaTia
{
    public static class DealAPIClient
    {
        public static DeserializedWebResponse<CreateDealOutput> CreateDeal(Request<CreateDealInput> request)
        {
            return BaseAPICLient.POSTWebRequest<CreateDealOutput, CreateDealInput>(request.GetAPI_URL(), request.GetAPIKey(), request.Input);
        }
    }
}
