/*
 * BaseRequest fields plus a SubmitMobileIssueCriteria payload, null until assigned.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class SubmitMobileIssueRequest : BaseRequest
    {
        public SubmitMobileIssueCriteria WebServicesCriteria { get; set; }
    }
}
