/*
 * Extends BaseResponse with an array of QuoteListItem; with no XmlElement attribute, XmlSerializer
 * nests the items inside a QuoteListItemInfo element.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class QuoteListResponse : Common.BaseResponse
    {
        public QuoteListItem[] QuoteListItemInfo { get; set; }
    }
}
