/*
 * Carries an AddProspectCriteria under WebServicesCriteria alongside the inherited BaseRequest
 * fields; construction does not populate it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Request
{
    public class AddProspectRequest : BaseRequest
    {
        public AddProspectCriteria WebServicesCriteria { get; set; }
    }
}
