/*
 * Adds no members, so its whole shape comes from WCFBaseResponse.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.Customer.Components;

namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class ZalreRoDocumentResponse : WCFBaseResponse
    {
       
    }
}
