/*
 * Extends BaseResponse with PhoneBook items, each written as a repeated PhoneBookDetails element
 * with no wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class PhoneBookSummaryResponse : BaseResponse
    {
        [XmlElement("PhoneBookDetails")]
        public PhoneBook[] PhoneBookDetails { get; set; }
    }
}
