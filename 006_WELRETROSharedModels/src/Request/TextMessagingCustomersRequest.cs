/*
 * Request envelope whose criteria start as a new TextMessagingCustomersCriteria, so every enum
 * filter begins at All.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class TextMessagingCustomersRequest : BaseRequest
    {
        public TextMessagingCustomersCriteria WebServicesCriteria { get; set; } = new TextMessagingCustomersCriteria();
    }
}
