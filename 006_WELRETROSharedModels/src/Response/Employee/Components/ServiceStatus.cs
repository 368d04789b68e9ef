namespace WELRETRO.Shared.Models.Response.Employee.Components
{
    /// <summary>
    /// Indicates whether of not the service call was successful
    /// </summary>
    public enum ServiceStatus
    {
        /// <Summary>
        /// DO NOT CHANGE THE ASSIGNED ORDINAL VALUES AS THEY EXPLICITLY MAP TO SPECIFIC VALUES IN THE DATABASE TABLE
        /// </Summary>

        /// <summary>
        /// Unsuccessful
        /// </summary>
        Failure,

        /// <summary>
        /// Successful
        /// </summary>
        Success
    }
}
