/*
 * BaseRequest fields plus a MessageTemplateCriteria payload, null by default.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class MessageTemplateRequest : BaseRequest
    {
        public MessageTemplateCriteria WebServicesCriteria { get; set; }
    }
}
