/*
 * Adds a message string to BaseResponse for customer job results.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.CRM
{
    public class CustomerJobResponse : BaseResponse
    {
        public string Message { get; set; }
    }
}
