namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    /// <summary>
    /// Has no members, so an instance carries no data.
    /// </summary>
    public partial class CustomerOutput
    {
        // intentionally blank.
    }
}
