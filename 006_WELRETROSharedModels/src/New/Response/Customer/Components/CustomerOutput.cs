namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    /// <summary>
    /// Its members, one for each reader column, are in CustomerOutput.Columns.cs.
    /// </summary>
    public partial class CustomerOutput
    {
        // intentionally blank.
    }
}
