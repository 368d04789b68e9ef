/*
 * Wraps one GetContactIdforBPMIdCriteria in a property of the same name, null until set.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class GetContactIdforBPMIdRequest
    {
        public GetContactIdforBPMIdCriteria GetContactIdforBPMIdCriteria { get; set; }
    }
}
