/*
 * Search filters for sales groups by organisation codes, name, city, state, status and a creation
 * date range, plus a PageNo; every value, the page number included, is a string.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class SalesGroupCriteria
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string SalesGroupName { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string StatusInd { get; set; }
        public string CreationDateFrom { get; set; }
        public string CreationDateTo { get; set; }
        public string PageNo { get; set; }
    }
}
