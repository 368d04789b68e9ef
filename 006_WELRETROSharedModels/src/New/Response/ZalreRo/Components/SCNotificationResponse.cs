/*
 * Empty notification entry type that declares no members.
 */
namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    public class SCNotificationResponse
    {
    }
}
