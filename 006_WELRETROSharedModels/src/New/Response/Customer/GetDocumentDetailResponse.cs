/*
 * Extends BaseResponse with a list of GetDocumentDetailOutput entries, each carrying one document
 * URL, so several URLs can be returned together.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using System.Collections.Generic;
    using WELRETRO.Shared.Models.New.Response.Customer.Components;
    public class GetDocumentDetailResponse : BaseResponse
    {
        public List<GetDocumentDetailOutput> GetDocumentDetailOutputList { get; set; }
    }
}
