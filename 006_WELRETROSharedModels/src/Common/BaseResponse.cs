/*
 * Response envelope whose XML root is named WebServicesOutput. GetFailedResponse creates any
 * derived response type with ResponseCode set to Failure and ErrorMessage set to the given text.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Common
{
    public class BaseResponse : BaseXML
    {
        public BaseResponse() : base("WebServicesOutput")
        { }

        public ServiceStatus ResponseCode { get; set; }
        public string ErrorMessage { get; set; }

        public static T GetFailedResponse<T>(string errorMessage) where T : BaseResponse, new()
        {
            var response = (T)System.Activator.CreateInstance(typeof(T));
            response.ResponseCode = ServiceStatus.Failure;
            response.ErrorMessage = errorMessage;

            return response;
        }
    }
}
