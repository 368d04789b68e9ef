/*
 * Carries a CustomerCollectionNotesCriteria as WebServicesCriteria beside the BaseRequest fields;
 * no default instance is created.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerCollectionNotesRequest : BaseRequest
    {

        public CustomerCollectionNotesCriteria WebServicesCriteria { get; set; }

    }
}
