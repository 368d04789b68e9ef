/*
 * Declares a type with no properties, so an instance of it carries no data of its own.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class SalesGroupResponse
    {
    }
}
