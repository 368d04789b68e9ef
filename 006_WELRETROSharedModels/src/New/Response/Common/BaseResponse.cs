/*
 * Base for the newer responses. ResponseCode starts as Success, so a new instance reports success
 * until GetFailedResponse sets Failure plus ErrorMessage, or until the caller changes it.
 * totalRecords is held as a string.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.New.Response.Common
{
    public class BaseResponse
    {
        public ServiceStatus ResponseCode { get; set; } = ServiceStatus.Success;
        public string ErrorMessage { get; set; }
        public string totalRecords { get; set; }
        public static T GetFailedResponse<T>(string errorMessage) where T : BaseResponse, new()
        {
            var response = (T)System.Activator.CreateInstance(typeof(T));
            response.ResponseCode = ServiceStatus.Failure;
            response.ErrorMessage = errorMessage;

            return response;
        }
    }
}
