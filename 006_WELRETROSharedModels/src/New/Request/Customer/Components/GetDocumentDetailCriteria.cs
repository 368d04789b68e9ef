/*
 * Declares no members, so an instance carries no criteria values.
 */
using WELRETRO.Shared.Models.New.Response.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class GetDocumentDetailCriteria
    {
    }
}
