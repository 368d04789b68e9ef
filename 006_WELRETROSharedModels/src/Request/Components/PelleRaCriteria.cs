/*
 * Adds corp and location code strings to BaseCriteria, which comes from the Employee components
 * namespace.
 */
using WELRETRO.Shared.Models.Request.Employee.Components;

namespace WELRETRO.Shared.Models.Request.Components
{
    public class PelleRaCriteria : BaseCriteria
    {
        public string CorpCode { get; set; }
        public string LocpCode { get; set; }
    }
}
