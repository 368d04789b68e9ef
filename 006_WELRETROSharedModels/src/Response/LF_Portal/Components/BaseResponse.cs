namespace WELRETRO.Shared.Models.Response.LF_Portal.Components
{
    /// <summary>
    /// Portal base distinct from the shared Common BaseResponse; its record total is text.
    /// </summary>
    public class BaseResponse
    {
        //This is used to track total records in a result set
        public string totalResult { get; set; }
    }
}
