/*
 * Filters scheduled employees by customer, location, date range, work order and job;
 * showAllEmployees is the only typed bool.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class ScheduledEmployeesCriteria
    {
        public string customerNo { get; set; }

        public string corpCode { get; set; }

        public string locCode { get; set; }


        public string dateFrom { get; set; }

        public string dateTo { get; set; }

        public string workOrderNo { get; set; }

        public string customerJobId { get; set; }

        public bool showAllEmployees { get; set; }
    }
}
