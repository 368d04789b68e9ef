/*
 * Adds an AddInteractionCriteria payload to the BaseRequest fields; a newly constructed instance
 * leaves the payload null.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Request
{
    public class AddInteractionRequest : BaseRequest
    {

        public AddInteractionCriteria WebServicesCriteria { get; set; }


    }
}
