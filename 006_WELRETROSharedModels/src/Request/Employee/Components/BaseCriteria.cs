namespace WELRETRO.Shared.Models.Request.Employee.Components
{
    /// <summary>
    /// Root of the Employee criteria types; it is not the same class as the LF_Portal BaseCriteria.
    /// </summary>
    public class BaseCriteria
    {

        /// <summary>
        /// DSN Name is based on the web.config file.
        /// </summary>
        public string DsnName { get; set; }

        public string PrimaryKeyName { get; set; }

        /// <summary>
        /// A string, so any row limit has to be parsed by the receiver.
        /// </summary>
        public string selectTop { get; set; }


        public BaseCriteria()
        { }

    }
}
