/*
 * Extends BaseRequest with one AddQuoteCriteria payload, WebServicesCriteria, which stays null
 * unless the sender assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Request
{
    public class AddQuoteRequest : BaseRequest
    {

        public AddQuoteCriteria WebServicesCriteria { get; set; }

    }
}
