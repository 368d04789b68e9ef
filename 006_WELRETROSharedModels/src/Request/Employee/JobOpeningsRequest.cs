/*
 * A standalone wrapper around one JobOpeningsCriteria, left null until assigned.
 */
namespace WELRETRO.Shared.Models.Request.Employee
{
    public class JobOpeningsRequest
    {
        public Components.JobOpeningsCriteria _JobOpeningsCriteria { get; set; }
    }
}
