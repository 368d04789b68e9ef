/*
 * Wraps a single CmInteractionCriteria under _CmInteractionCriteria, which is null until assigned.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class CmInteractionRequest
    {
        public CmInteractionCriteria _CmInteractionCriteria { get; set; }
    }
}
