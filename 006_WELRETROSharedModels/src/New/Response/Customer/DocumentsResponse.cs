/*
 * Extends BaseResponse with a list of DocumentsOutput rows, referenced through the Components
 * namespace prefix instead of a using directive.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;

    public class DocumentsResponse : BaseResponse
    {
        public List<Components.DocumentsOutput> DocumentsOutputList { get; set; }
    }
}
