namespace WELRETRO.Shared.Models.New.Response.Mobile.Components
{
    /// <summary>
    /// XML item for the site inspection access check.
    /// </summary>
    public class SiteInspectionAllowedtoAccess
    {
        /// <summary>
        /// A string flag; its values are not set here.
        /// </summary>
        public string IsAllowedtoAccess { get; set; }
    }
}
