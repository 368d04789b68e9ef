namespace WELRETRO.Shared.Models.New.Response.Common
{
    /// <summary>
    /// Numbered implicitly from zero. Reordering the members changes the stored values.
    /// </summary>
    public enum ServiceStatus
    {
        /// <summary>
        /// Failuire
        /// </summary>
        Failure,

        /// <summary>
        /// Success
        /// </summary>
        Success
    }
}
