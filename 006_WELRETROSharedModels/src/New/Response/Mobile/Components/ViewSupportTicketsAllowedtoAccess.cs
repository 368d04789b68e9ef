namespace WELRETRO.Shared.Models.New.Response.Mobile.Components
{
    /// <summary>
    /// XML item for the support ticket access check.
    /// </summary>
    public class ViewSupportTicketsAllowedtoAccess
    {
        /// <summary>
        /// A string flag; its values are not set here.
        /// </summary>
        public string ActiveIndicator { get; set; }
    }
}
