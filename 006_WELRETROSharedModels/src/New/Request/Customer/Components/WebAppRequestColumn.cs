/*
 * Picks one of three additional-info columns, numbered zero to two.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public enum WebAppRequestColumn
    {
        AdditionalInfo1,
        AdditionalInfo2,
        AdditionalInfo3
    }
}
