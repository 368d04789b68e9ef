/*
 * Builds the portal view of one invoice. After the Invoice_Details_pg access check and a check for
 * a non-blank invoice number, it reads the invoice header (amounts, dates, hours, location, job).
 * It then reads the posted payments applied to that invoice. Both queries are limited to invoices
 * of the customer that owns the requesting contact. Amounts and dates arrive already formatted by
 * SF_FORMATENTITY in SQL. Header fields come from the first returned row only, and any exception
 * becomes an Error response.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.Customer;
using WELRETRO.Shared.Models.New.Request.Portal;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Customer;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using static WELRETRO.Shared.CommonFunctions.DataManagerFunctions;
using static WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions.ZalreRoCommonFunctions;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        /// <summary>
        /// Returns the rights result unchanged when it is null or Error. A blank invoice number
        /// gives an Error with a message, and any other case gives Success. When no invoice row
        /// matches, header fields stay null while InvoiceNo still echoes the request.
        /// </summary>
        public static InvoiceDetailResponse GetInvoiceDetail(InvoiceDetailRequest criteria)
        {
            var response = new InvoiceDetailResponse();

            try
            {
                //INITIAL CHECKS
                //Check Security Permission
                if ((response = CheckAccessRights<InvoiceDetailResponse>(new GetPortalAccessRightsRequest
                {
                    EntityId = criteria?.CustomerContactId ?? "",
                    CallerInd = "C",
                    SecurityAccessName = "Invoice_Details_pg"
                })) == null || response.ResponseCode == ServiceStatus.Error) return response;
                // This runs after the rights check, so only a contact who passed it is told the
                // invoice number is missing.
                if (string.IsNullOrWhiteSpace(criteria?.InvoiceNo))
                    return new InvoiceDetailResponse { ErrorMessage = "Invoice number is required.", ResponseCode = ServiceStatus.Error };
                //END INITIAL CHECKS

                var withInvoiceNoSQL = !string.IsNullOrWhiteSpace(criteria?.InvoiceNo) ? "and ( invoices.invoice_no = ? ) " : "";

                // The job name comes from an IF/ELSE in SQL: the job's name when customer_job_id
                // is set, otherwise 'N/A'. IsNull turns missing hours and amounts into 0 before
                // formatting.
                var SQL = $@"
SELECT sf_UniqueIdentifierToString(invoices.invoice_no) as inv_no, sf_UniqueIdentifierToString(invoices.customer_no) as Cust_no, customers.customer_name, SF_FORMATENTITY(invoices.invoice_date,'Date_Mmm DD, YYYY') as invoice_date,
SF_FORMATENTITY(invoices.inv_due_date,'Date_Mmm DD, YYYY') as inv_due_date, SF_FORMATENTITY(invoices.inv_balance_amt, 'AMOUNT') as inv_balance_amt, SF_FORMATENTITY(invoices.inv_amt, 'AMOUNT') as inv_amt, SF_FORMATENTITY(IsNull(invoices.labor_amt,0), 'AMOUNT') as labor_amt, SF_FORMATENTITY(IsNull(invoices.transportation_amt,0), 'AMOUNT') as tran_amt, SF_FORMATENTITY(IsNull(invoices.bonus_amt,0), 'AMOUNT') as bonus_amt, SF_FORMATENTITY(IsNull(invoices.misc_charges_amt,0), 'AMOUNT') as misc_amt, SF_FORMATENTITY(IsNull(invoices.interest_amt,0), 'AMOUNT') as interest_amt, SF_FORMATENTITY(IsNull(invoices.sales_tax_amt,0), 'AMOUNT') as tax_amt, location_info.location_name, IsNull(invoices.reg_hours_invoiced,0) as reg_hrs, IsNull(invoices.ot_hours_invoiced,0) as ot_hrs, IsNull(invoices.dt_hours_invoiced,0) as dt_hrs, invoices.old_invoice_no, invoices.migrated_invoice ,
invoices.billing_method_ind as billing_method,
invoices.invoice_type_ind,
(If invoices.customer_job_id is not null Then
(Select job_name
from customer_jobs
Where customer_jobs.customer_job_id = invoices.customer_job_id)
Else
'N/A'
Endif) as customer_job_name
FROM customers, invoices, location_info WHERE ( invoices.customer_no = customers.customer_no ) and ( location_info.corp_code = invoices.corp_code ) and ( location_info.loc_code = invoices.loc_code )  
{withInvoiceNoSQL} 
and invoices.customer_no = (select customer_no from customer_contacts where customer_contact_id = ?)
";

                // The order is invoice number, then contact id. This matches the placeholders of
                // both the header query and the payment query below.
                var parameters = new List<ODBCParameter>();

                if (!string.IsNullOrWhiteSpace(criteria?.InvoiceNo))
                {
                    // The invoice number goes through sf_FormatEntity before binding, and
                    // FullInvoiceNo in the response uses the same value.
                    parameters.Add(new ODBCParameter(OdbcType.VarChar, criteria.InvoiceNo.sf_FormatEntity()));
                }
                parameters.Add(new ODBCParameter(OdbcType.VarChar, criteria.CustomerContactId ?? ""));

                var model = ExecuteSELModel(
                    new DataManagerRequest
                    {
                        SQL = SQL,
                        DSN = ZalreRoDSN,
                        ProjectName = ProjectNames.ZalreRo,
                        SQLParameters = parameters
                    }, nameof(GetInvoiceDetail));

                // Only payments with status 'P' are included, sorted by payment_id. They are also
                // restricted to invoices owned by the contact's customer.
                var SQLPayment = $@"
Select payments_applied.payment_id,
sf_uniqueidentifiertostring(payments_applied.payment_id) as payment_id_string,
SF_FORMATENTITY(payments_applied.payment_applied_date,'Date_Mmm DD, YYYY') as payment_applied_date,
payments.check_no,
payment_transaction_types.payment_transaction_type_name,
SF_FORMATENTITY(payments_applied.payment_applied_amt, 'AMOUNT') as payment_applied_amt
from payments_applied, payments, payment_transaction_types Where payment_transaction_types.payment_transaction_type_id = payments.payment_transaction_type_id
and payments.payment_id = payments_applied.payment_id
and payments.status = 'P'
{(!string.IsNullOrWhiteSpace(criteria?.InvoiceNo) ? "and invoice_no = ? " : "")} 
and payments_applied.invoice_no in (select invoice_no from invoices, customer_contacts where invoices.customer_no = customer_contacts.customer_no and customer_contact_id = ?)
Order by payments_applied.payment_id  
";

                // This reuses the same parameters list, so a placeholder added to either query
                // needs a matching change in both, or the values shift.
                var paymentModel = ExecuteSELModel(
                   new DataManagerRequest
                   {
                       SQL = SQLPayment,
                       DSN = ZalreRoDSN,
                       ProjectName = ProjectNames.ZalreRo,
                       SQLParameters = parameters
                   }, nameof(GetInvoiceDetail));

                // Header fields all read the first row of model.Output. TotalHours comes from
                // GetTotalHours given reg_hrs, ot_hrs and dt_hrs. PaymentList falls back to an
                // empty list when the payment query gives no Output.
                return new InvoiceDetailResponse
                {
                    FullInvoiceNo = criteria.InvoiceNo.sf_FormatEntity(),
                    InvoiceNo = criteria.InvoiceNo,
                    BalanceAmount = model.Output?.FirstOrDefault()?.inv_balance_amt,
                    Bonus = model.Output?.FirstOrDefault()?.bonus_amt,
                    CustomerJob = model.Output?.FirstOrDefault()?.customer_job_name,
                    DTHours = model.Output?.FirstOrDefault()?.dt_hrs,
                    DueDate = model.Output?.FirstOrDefault()?.inv_due_date,
                    ErrorMessage = "",
                    Interest = model.Output?.FirstOrDefault()?.interest_amt,
                    InvoiceAmount = model.Output?.FirstOrDefault()?.inv_amt,
                    InvoiceDate = model.Output?.FirstOrDefault()?.invoice_date,
                    Labor = model.Output?.FirstOrDefault()?.labor_amt,
                    Location = model.Output?.FirstOrDefault()?.location_name,
                    MiscCharges = model.Output?.FirstOrDefault()?.misc_amt,
                    OTHours = model.Output?.FirstOrDefault()?.ot_hrs,
                    RegHours = model.Output?.FirstOrDefault()?.reg_hrs,
                    SalesTax = model.Output?.FirstOrDefault()?.tax_amt,
                    TotalHours = GetTotalHours(model.Output?.FirstOrDefault()?.reg_hrs, model.Output?.FirstOrDefault()?.ot_hrs, model.Output?.FirstOrDefault()?.dt_hrs),
                    Transportation = model.Output?.FirstOrDefault()?.tran_amt,
                    PaymentList = paymentModel.Output?
                    .Select(x => new InvoicePayment
                    {
                        PaymentNo = x.payment_id_string,
                        CheckNumber = x.check_no,
                        TransactionAmount = x.payment_applied_amt,
                        TransactionDate = x.payment_applied_date,
                        TransactionType = x.payment_transaction_type_name
                    })?.ToList() ?? new List<InvoicePayment>(),
                    ResponseCode = ServiceStatus.Success
                };
            }
            catch (Exception ex)
            {
                // The innermost exception's message is reported, with an Error code.
                return new InvoiceDetailResponse
                {
                    ErrorMessage = ex.GetBaseException()?.Message ?? ex.Message,
                    ResponseCode = ServiceStatus.Error
                };
            }
        }

    }
}
