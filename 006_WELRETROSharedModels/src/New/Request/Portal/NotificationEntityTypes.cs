namespace WELRETRO.Shared.Models.New.Request.Portal
{
    /// <summary>
    /// Members are numbered by position, and Employee is the default value.
    /// </summary>
    public enum NotificationEntityTypes
    {
        /// <summary>
        /// Employee
        /// </summary>
        Employee, 

        /// <summary>
        /// Customer Contact
        /// </summary>
        CustomerContact
    }
}
