/*
 * Picks ZalreRo, SMS or SupportIT, numbered zero to two by position.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public enum WebAppRequestDB
    {
        ZalreRo,
        SMS,
        SupportIT
    }
}
