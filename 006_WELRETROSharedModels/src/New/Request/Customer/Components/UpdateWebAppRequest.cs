/*
 * Names one web app request by id, the new Value, the column to set and which database holds it,
 * through two enums.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class UpdateWebAppRequest
    {
        public string WebAppRequestID { get; set; }
        public string Value { get; set; }
        public WELRETRO.Shared.Models.New.Request.Customer.Components.WebAppRequestColumn ColumnToUpdate { get; set; }
        public WELRETRO.Shared.Models.New.Request.Customer.Components.WebAppRequestDB WebAppRequestDBType { get; set; }
    }
}
