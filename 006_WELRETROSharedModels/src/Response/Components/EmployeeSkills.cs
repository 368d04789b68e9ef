/*
 * Holds one employee skill as an id and description, plus a work order, work date, customer and
 * customer job, all as strings with no parsing.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class EmployeeSkills
    {
        public string EmployeeSkillId { get; set; }

        public string EmployeeSkillDescription { get; set; }

        public string WorkOrderNo { get; set; }

        public string WorkDate { get; set; }

        public string CustomerNo { get; set; }

        public string CustomerName { get; set; }

        public string CustomerJobId { get; set; }

        public string CustomerJobName { get; set; }
    }
}
