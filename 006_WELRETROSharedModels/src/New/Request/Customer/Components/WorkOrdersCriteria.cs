/*
 * Holds work order filter values, all as strings: customer and corporation codes, order and
 * invoice numbers, a from/to date pair, job id, dispatch method, approver id and a
 * ready-to-approve flag; none are parsed or validated here.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class WorkOrdersCriteria
    {
        public string customerNo { get; set; }
        public string corpCode { get; set; }
        public string workOrderNo { get; set; }
        public string workOrderDateFrom { get; set; }
        public string workOrderDateTo { get; set; }
        public string invoiceNo { get; set; }
        public string customerJobId { get; set; }
        public string dispatchMethod { get; set; }
        public string customerContactApproverId { get; set; }
        public string onlyReadyToApprove { get; set; }
    }
}
