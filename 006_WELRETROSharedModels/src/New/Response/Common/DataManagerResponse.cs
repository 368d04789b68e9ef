/*
 * Adds a typed Output payload to BaseResponse's status, message and record count.
 */
namespace WELRETRO.Shared.Models.New.Response.Common
{
    public class DataManagerResponse<T> : BaseResponse
    {
        public T Output { get; set; }
    }
}
