/*
 * Lists two portal kinds, with Employee as zero and Customer as one by position.
 */
namespace WELRETRO.Shared.Models.New.Request.Common
{
    public enum PortalType
    {
        Employee,
        Customer
    }
}
