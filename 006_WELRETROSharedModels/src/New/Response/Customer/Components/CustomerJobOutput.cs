namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    /// <summary>
    /// CustomerJobOutput
    /// </summary>
    public class CustomerJobOutput
    {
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
        /// Gets or sets the job address1.
        /// </summary>
        /// <value>
        /// The job address1.
        /// </value>
        [Names(Values = new string[] { "job_address_1" })]
        public string jobAddress1 { get; set; }
        /// <summary>
        /// Gets or sets the job address2.
        /// </summary>
        /// <value>
        /// The job address2.
        /// </value>
        [Names(Values = new string[] { "job_address_2" })]
        public string jobAddress2 { get; set; }
        /// <summary>
        /// Gets or sets the job postal code.
        /// </summary>
        /// <value>
        /// The job postal code.
        /// </value>
        [Names(Values = new string[] { "job_postal_code" })]
        public string jobPostalCode { get; set; }
        /// <summary>
        /// Gets or sets the job city.
        /// </summary>
        /// <value>
        /// The job city.
        /// </value>
        [Names(Values = new string[] { "job_city" })]
        public string jobCity { get; set; }
        /// <summary>
        /// Gets or sets the state of the job.
        /// </summary>
        /// <value>
        /// The state of the job.
        /// </value>
        [Names(Values = new string[] { "job_state" })]
        public string jobState { get; set; }
        /// <summary>
        /// Gets or sets the job phone no.
        /// </summary>
        /// <value>
        /// The job phone no.
        /// </value>
        [Names(Values = new string[] { "job_phone_no" })]
        public string jobPhoneNo { get; set; }
        /// <summary>
        /// Gets or sets the travel time.
        /// </summary>
        /// <value>
        /// The travel time.
        /// </value>
        [Names(Values = new string[] { "travel_time" })]
        public string travelTime { get; set; }
        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>
        /// The latitude.
        /// </value>
        [Names(Values = new string[] { "latitude" })]
        public string latitude { get; set; }
        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>
        /// The longitude.
        /// </value>
        [Names(Values = new string[] { "longitude" })]
        public string longitude { get; set; }
        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        /// <value>
        /// The creation date.
        /// </value>
        [Names(Values = new string[] { "creation_date" })]
        public string creationDate { get; set; }
        /// <summary>
        /// Gets or sets the wo dispatch method.
        /// </summary>
        /// <value>
        /// The wo dispatch method.
        /// </value>
        [Names(Values = new string[] { "wo_dispatch_method" })]
        public string woDispatchMethod { get; set; }
        /// <summary>
        /// Gets or sets the wo approver contact identifier.
        /// </summary>
        /// <value>
        /// The wo approver contact identifier.
        /// </value>
        [Names(Values = new string[] { "wo_approver_contact_id" })]
        public string woApproverContactId { get; set; }
        /// <summary>
        /// Gets or sets the wo approved notify cc.
        /// </summary>
        /// <value>
        /// The wo approved notify cc.
        /// </value>
        [Names(Values = new string[] { "wo_approved_notify_cc" })]
        public string woApprovedNotifyCc { get; set; }
        /// <summary>
        /// Gets or sets the wo approver contact cc1 identifier.
        /// </summary>
        /// <value>
        /// The wo approver contact cc1 identifier.
        /// </value>
        [Names(Values = new string[] { "wo_approver_contact_cc1_id" })]
        public string woApproverContactCc1Id { get; set; }
        /// <summary>
        /// Gets or sets the wo approver contact cc2 identifier.
        /// </summary>
        /// <value>
        /// The wo approver contact cc2 identifier.
        /// </value>
        [Names(Values = new string[] { "wo_approver_contact_cc2_id" })]
        public string woApproverContactCc2Id { get; set; }
        /// <summary>
        /// Gets or sets the report to identifier.
        /// </summary>
        /// <value>
        /// The report to identifier.
        /// </value>
        [Names(Values = new string[] { "report_to_id" })]
        public string reportToId { get; set; }
        /// <summary>
        /// Gets or sets the invoice type ind.
        /// </summary>
        /// <value>
        /// The invoice type ind.
        /// </value>
        [Names(Values = new string[] { "invoice_type_ind" })]
        public string invoiceTypeInd { get; set; }
        /// <summary>
        /// Gets or sets the send invoice to identifier.
        /// </summary>
        /// <value>
        /// The send invoice to identifier.
        /// </value>
        [Names(Values = new string[] { "send_invoice_to_id" })]
        public string sendInvoiceToId { get; set; }
        /// <summary>
        /// Gets or sets the send invoice to cc1 identifier.
        /// </summary>
        /// <value>
        /// The send invoice to cc1 identifier.
        /// </value>
        [Names(Values = new string[] { "send_invoice_to_cc1_id" })]
        public string sendInvoiceToCc1Id { get; set; }
        /// <summary>
        /// Gets or sets the send invoice to cc2 identifier.
        /// </summary>
        /// <value>
        /// The send invoice to cc2 identifier.
        /// </value>
        [Names(Values = new string[] { "send_invoice_to_cc2_id" })]
        public string sendInvoiceToCc2Id { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        [Names(Values = new string[] { "start_date" })]
        public string startDate { get; set; }

        /// <summary>
        /// Gets or sets the last date used.
        /// </summary>
        /// <value>
        /// The last date used.
        /// </value>
        [Names(Values = new string[] { "last_used_date" })]
        public string lastUsedDate { get; set; }

        /// <summary>
        /// Gets or sets the short job identifier.
        /// </summary>
        /// <value>
        /// The short job identifier.
        /// </value>
        [Names(Values = new string[] { "wwjob_idShort" })]
        public string wwjobIdShort { get; set; }

        /// <summary>
        /// Gets or sets the short report to identifier.
        /// </summary>
        /// <value>
        /// The short report to identifier.
        /// </value>
        [Names(Values = new string[] { "wwreport_idShort" })]
        public string wwreportIdShort { get; set; }

        /// <summary>
        /// Gets or sets the short approver identifier.
        /// </summary>
        /// <value>
        /// The short approver identifier.
        /// </value>
        [Names(Values = new string[] { "wwapprover_idShort" })]
        public string wwapproverIdShort { get; set; }

        /// <summary>
        /// Gets or sets the short approver cc1 identifier.
        /// </summary>
        /// <value>
        /// The short approver cc1 identifier.
        /// </value>
        [Names(Values = new string[] { "wwapprover_idcc1Short" })]
        public string wwapproverIdcc1Short { get; set; }

        /// <summary>
        /// Gets or sets the short approver cc2 identifier.
        /// </summary>
        /// <value>
        /// The short approver cc2 identifier.
        /// </value>
        [Names(Values = new string[] { "wwapprover_idcc2Short" })]
        public string wwapproverIdcc2Short { get; set; }

        /// <summary>
        /// Gets or sets the short send invoice to identifier.
        /// </summary>
        /// <value>
        /// The short send invoice to identifier.
        /// </value>
        [Names(Values = new string[] { "wwsendinvoice_idShort" })]
        public string wwsendinvoiceIdShort { get; set; }

        /// <summary>
        /// Gets or sets the short send invoice to cc1 identifier.
        /// </summary>
        /// <value>
        /// The short send invoice to cc1 identifier.
        /// </value>
        [Names(Values = new string[] { "wwsendinvoice_idcc1Short" })]
        public string wwsendinvoiceIdcc1Short { get; set; }

        /// <summary>
        /// Gets or sets the short send invoice to cc2 identifier.
        /// </summary>
        /// <value>
        /// The short send invoice to cc2 identifier.
        /// </value>
        [Names(Values = new string[] { "wwsendinvoice_idcc2Short" })]
        public string wwsendinvoiceIdcc2Short { get; set; }

        /// <summary>
        /// Gets or sets the Report To names.
        /// </summary>
        /// <value>
        /// The report to name.
        /// </value>
        [Names(Values = new string[] { "report_to_name" })]
        public string reportToName { get; set; }

        /// <summary>
        /// Gets or sets the last date used in short format.
        /// </summary>
        /// <value>
        /// The last_used_date_short.
        /// </value>
        [Names(Values = new string[] { "last_used_date_short" })]
        public string lastUsedDateShort { get; set; }

        /// <summary>
        /// Gets or sets the created date in short format.
        /// </summary>
        /// <value>
        /// The created_date_short.
        /// </value>
        [Names(Values = new string[] { "created_date_short" })]
        public string createdDateShort { get; set; }

        /// <summary>
        /// Gets or sets the start date in short format.
        /// </summary>
        /// <value>
        /// The start_date_short.
        /// </value>
        [Names(Values = new string[] { "start_date_short" })]
        public string startDateShort { get; set; }

        /// <summary>
        /// Gets or sets the indicator if they should be invoiced separately.
        /// </summary>
        /// <value>
        /// The invoiceSeparately is Y or N.
        /// </value>
        [Names(Values = new string[] { "invoice_separately" })]
        public string invoiceSeparately { get; set; }
    }
    /// <summary>
    /// CustomerJobsOutput
    /// </summary>
    /// <seealso cref="WELRETRO.Shared.Models.New.Response.Common.BaseResponse" />
    public class CustomerJobsOutput : BaseResponse
    {
        /// <summary>
        /// Gets or sets the customer jobs output.
        /// </summary>
        /// <value>
        /// The customer jobs output.
        /// </value>
        public List<CustomerJobOutput> _CustomerJobsOutput { get; set; }
    }
}
