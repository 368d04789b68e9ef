/*
 * Identifies a work order by its number, with read-only and approver contact extras, all strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class WorkOrderNoCriteria
    {
        /// <summary>
        /// Work Order No.
        /// </summary>
        public string Id { get; set; }
        public string EXT_ReadOnly { get; set; }
        public string EXT_ApproverContactId { get; set; }
    }
}
