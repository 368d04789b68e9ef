/*
 * Extends BaseResponse with CustomerCollectionNotes items; in XML each appears as a repeated
 * CustomerCollectionDetails element, not under the property name.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerCollectionNotesResponse : BaseResponse
    {
        [XmlElement("CustomerCollectionDetails")]
        public CustomerCollectionNotes[] CustomerCollectionNotes { get; set; }
    }
}
