namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using System.Collections.Generic;

    /// <summary>
    /// One scheduled worker row. Each Names attribute gives the result column that fills its
    /// property, so renaming a property does not change the mapping, but changing a Names value
    /// does.
    /// </summary>
    public class ScheduledEmployeeOutput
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
        public string workOrderNoString { get; set; }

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
        /// Gets or sets the name of the job.
        /// </summary>
        /// <value>
        /// The name of the job.
        /// </value>
        [Names(Values = new string[] { "job_name" })]
        public string jobName { get; set; }

        /// <summary>
        /// Gets or sets the customer job identifier.
        /// </summary>
        /// <value>
        /// The customer job identifier.
        /// </value>
        [Names(Values = new string[] { "customer_job_id" })]
        public string customerJobId { get; set; }

        /// <summary>
        /// Gets or sets the name of the employee.
        /// </summary>
        /// <value>
        /// The name of the employee.
        /// </value>
        [Names(Values = new string[] { "employee_name" })]
        public string employeeName { get; set; }

        /// <summary>
        /// Gets or sets the dispatch method.
        /// </summary>
        /// <value>
        /// The dispatch method.
        /// </value>
        [Names(Values = new string[] { "dispatch_method" })]
        public string dispatchMethod { get; set; }

        /// <summary>
        /// Gets or sets the formatted work day and time.
        /// </summary>
        /// <value>
        /// The work_day_time_formatted.
        /// </value>
        [Names(Values = new string[] { "work_day_time_formatted" })]
        public string workDayTimeFormatted { get; set; }

        /// <summary>
        /// Gets or sets the shift status.
        /// </summary>
        /// <value>
        /// The shift_status.
        /// </value>
        [Names(Values = new string[] { "shift_status" })]
        public string shiftStatus { get; set; }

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
    /// List wrapper that carries the base response fields; the list is null until a caller assigns
    /// it.
    /// </summary>
    public class ScheduledEmployeesOutput : BaseResponse
    {
        /// <summary>
        /// Gets or sets the scheduled employees output.
        /// </summary>
        /// <value>
        /// The scheduled employees output.
        /// </value>
        public List<ScheduledEmployeeOutput> _ScheduledEmployeesOutput { get; set; }
    }
}
