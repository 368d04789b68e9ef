namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using System.Collections.Generic;

    /// <summary>
    /// One work order row. The Names attribute values, not the property names, are the result
    /// columns that fill each property, so a misspelt property name still maps correctly and
    /// renaming it leaves the mapping intact. Some column names, such as Show_button and
    /// shortimeWorkDate, keep their own casing and spelling and must stay exactly as written to
    /// match the result columns. Every value is kept as a string, including counts such as workers
    /// requested and assigned, so callers must parse them before comparing or adding.
    /// </summary>
    public class WorkOrderOutput
    {
        /// <summary>
        /// Gets or sets the work order no.
        /// </summary>
        /// <value>
        /// The work order no.
        /// </value>
        [Names(Values = new string[] { "work_order_no" })]
        public string workOrderNo { get; set; }

        /// <summary>
        /// Gets or sets the work order no string.
        /// </summary>
        /// <value>
        /// The work order no string.
        /// </value>
        [Names(Values = new string[] { "work_order_no_string" })]
        public string workOrderNoSbbtring { get; set; }

        /// <summary>
        /// Gets or sets the invoice no string.
        /// </summary>
        /// <value>
        /// The invoice no string.
        /// </value>
        [Names(Values = new string[] { "invoice_no_string" })]
        public string invoiceNoString { get; set; }

        /// <summary>
        /// Gets or sets the dispatch method.
        /// </summary>
        /// <value>
        /// The dispatch method.
        /// </value>
        [Names(Values = new string[] { "dispatch_method" })]
        public string dispatchMethod { get; set; }

        /// <summary>
        /// Gets or sets the work date.
        /// </summary>
        /// <value>
        /// The work date.
        /// </value>
        [Names(Values = new string[] { "work_date" })]
        public string workDate { get; set; }

        /// <summary>
        /// Gets or sets the work order date.
        /// </summary>
        /// <value>
        /// The work order date.
        /// </value>
        [Names(Values = new string[] { "work_order_date" })]
        public string workOrderDate { get; set; }

        /// <summary>
        /// Gets or sets the work day.
        /// </summary>
        /// <value>
        /// The work day.
        /// </value>
        [Names(Values = new string[] { "work_day" })]
        public string workDay { get; set; }

        /// <summary>
        /// Gets or sets the work start time.
        /// </summary>
        /// <value>
        /// The work start time.
        /// </value>
        [Names(Values = new string[] { "work_start_time" })]
        public string workStartTime { get; set; }

        /// <summary>
        /// Gets or sets the workers requested.
        /// </summary>
        /// <value>
        /// The workers requested.
        /// </value>
        [Names(Values = new string[] { "workers_requested" })]
        public string workersRequested { get; set; }

        /// <summary>
        /// Gets or sets the workers assigned.
        /// </summary>
        /// <value>
        /// The workers assigned.
        /// </value>
        [Names(Values = new string[] { "workers_assigned" })]
        public string workersAssigned { get; set; }

        /// <summary>
        /// Gets or sets the display work order status.
        /// </summary>
        /// <value>
        /// The display work order status.
        /// </value>
        [Names(Values = new string[] { "display_work_order_status" })]
        public string displayWorkOrderStatus { get; set; }

        /// <summary>
        /// Gets or sets the work order status.
        /// </summary>
        /// <value>
        /// The work order status.
        /// </value>
        [Names(Values = new string[] { "work_order_status" })]
        public string workOrderStatus { get; set; }

        /// <summary>
        /// Gets or sets the customer job identifier.
        /// </summary>
        /// <value>
        /// The customer job identifier.
        /// </value>
        [Names(Values = new string[] { "customer_job_id" })]
        public string customerJobId { get; set; }

        /// <summary>
        /// Gets or sets the name of the job.
        /// </summary>
        /// <value>
        /// The name of the job.
        /// </value>
        [Names(Values = new string[] { "job_name" })]
        public string jobName { get; set; }

        /// <summary>
        /// Gets or sets the print button.
        /// </summary>
        /// <value>
        /// N or Y.
        /// </value>
        [Names(Values = new string[] { "Show_button" })]
        public string showButton { get; set; }
        
        /// <summary>
        /// Gets or sets the ewo pdf file name.
        /// </summary>
        /// <value>
        /// The ewo pdf file name.
        /// </value>
        [Names(Values = new string[] { "ewo_pdf_file_name" })]
        public string ewoPdfFileName { get; set; }

        /// <summary>
        /// Gets or sets the ewo URL.
        /// </summary>
        /// <value>
        /// The ewo URL.
        /// </value>
        [Names(Values = new string[] { "ewo_url" })]
        public string ewoUrl { get; set; }

        /// <summary>
        /// Gets or sets the short Date of work date.
        /// </summary>
        /// <value>
        /// The shortDateWorkDate.
        /// </value>
        [Names(Values = new string[] { "shortDateWorkDate" })]
        public string shortDateWorkDate { get; set; }

        /// <summary>
        /// Gets or sets the short Time of work date.
        /// </summary>
        /// <value>
        /// The shorttimeWorkDate.
        /// </value>
        [Names(Values = new string[] { "shortimeWorkDate" })]
        public string shortimeWorkDate { get; set; }
    }

    /// <summary>
    /// WorkOrdersOutput
    /// </summary>
    /// <seealso cref="WELRETRO.Shared.Models.New.Response.Common.BaseResponse" />
    public class WorkOrdersOutput : BaseResponse
    {
        /// <summary>
        /// Gets or sets the work order output.
        /// </summary>
        /// <value>
        /// The work order output.
        /// </value>
        public List<WorkOrderOutput> _WorkOrdersOutput { get; set; }
    }
}
