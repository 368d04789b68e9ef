/*
 * Names an Employee or Staff user kind, numbered zero and one by position.
 */
namespace WELRETRO.Shared.Models.Request
{
    public enum UserIndicator
    {
        Employee,
        Staff
    }
}
