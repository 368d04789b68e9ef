using System;

namespace WELRETRO.Shared.Models.Request.LF_Portal.Components
{
    /// <summary>
    /// Root of the LF portal criteria types; unrelated to the Employee BaseCriteria class.
    /// </summary>
    public class BaseCriteria
    {
 
        /// <summary>
        /// DSN Name is based on the web.config file.
        /// </summary>
        public string DsnName { get; set; }

        public BaseCriteria()
        { }

        /// <summary>
        /// Nested here so that derived criteria can write [Names] without a qualifier.
        /// </summary>
        public class NamesAttribute : Attribute
        {
            /// <summary>
            /// Holds the alternate names given for the marked property.
            /// </summary>
            public string[] Values { get; set; }
        }

    }
}
