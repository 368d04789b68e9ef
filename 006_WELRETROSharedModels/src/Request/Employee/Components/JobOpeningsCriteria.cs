/*
 * Employee BaseCriteria fields plus location id, city and state filters, all held as strings.
 */
namespace WELRETRO.Shared.Models.Request.Employee.Components
{
    public class JobOpeningsCriteria : BaseCriteria
    {
        public string LocationId { get; set; }
        public string City { get; set; }
        public string State { get; set; }

    }
}
