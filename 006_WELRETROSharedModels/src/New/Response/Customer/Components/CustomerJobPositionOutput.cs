namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// CustomerJobPositionOutput
    /// </summary>
    public class CustomerJobPositionOutput
    {
        /// <summary>
        /// Gets or sets the cj position identifier.
        /// </summary>
        /// <value>
        /// The cj position identifier.
        /// </value>
        [Names(Values = new string[] { "cj_position_id" })]
        public string JobPositionId { get; set; }
        /// <summary>
        /// Gets or sets the job position identifier.
        /// </summary>
        /// <value>
        /// The job position identifier.
        /// </value>
        [Names(Values = new string[] { "job_position_id" })]
        public string PositionId { get; set; }
        /// <summary>
        /// Gets or sets the job position.
        /// </summary>
        /// <value>
        /// The job position.
        /// </value>
        [Names(Values = new string[] { "job_position" })]
        public string JobPosition { get; set; }
        /// <summary>
        /// Gets or sets the workers requested.
        /// </summary>
        /// <value>
        /// The workers requested.
        /// </value>
        [Names(Values = new string[] { "workers_requested" })]
        public string WorkersRequested { get; set; }
    }
    /// <summary>
    /// CustomerJobPositionsOutput
    /// </summary>
    /// <seealso cref="WELRETRO.Shared.Models.New.Response.Common.BaseResponse" />
    public class CustomerJobPositionsOutput : BaseResponse
    {
        /// <summary>
        /// Gets or sets the customer job positions output.
        /// </summary>
        /// <value>
        /// The customer job positions output.
        /// </value>
        public List<CustomerJobPositionOutput> _CustomerJobPositionsOutput { get; set; }
    }

}
