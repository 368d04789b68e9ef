/*
 * Dropdown items whose properties are tagged with the source names ID, Description and
 * Additional_Info_1; LoadDropdownResponse holds an array of them.
 */
namespace WELRETRO.Shared.Models.New.Response.Common
{
    public class DropdownValues
    {
        [Names(Values = new string[] { "ID" })]
        public string DataValue { get; set; }
        [Names(Values = new string[] { "Description" })]
        public string DisplayValue { get; set; }
        [Names(Values = new string[] { "Additional_Info_1" })]
        public string AdditionalInfo1 { get; set; }
    }
    /// <summary>
    /// Not a BaseResponse, so ResponseCode starts at ServiceStatus's zero value rather than
    /// Success.
    /// </summary>
    public class LoadDropdownResponse
    {
        public ServiceStatus ResponseCode { get; set; }
        public string ErrorMessage { get; set; }
        public DropdownValues[] DropdownValues { get; set; }
    }
}
