/*
 * Searches a customer contact's invoices for the portal. A portal access-right check runs first.
 * An SQL statement is then built from whichever criteria are filled in, bound with ODBC parameters
 * in the same order as its placeholders, and run through DataManagerFunctions. The rows come back
 * as dynamic objects and are copied into InvoiceOutput items, with display-formatted dates and
 * amounts beside raw sort values. Results are always limited to the customer the contact belongs
 * to, and an exception becomes a Failure response carrying the innermost message instead of being
 * thrown.
 */
using System;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Customer;
using WELRETRO.Shared.Models.New.Request.Customer;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using WELRETRO.Shared.Models.New.Request.Portal;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        /// <summary>
        /// There are three possible results: the access check's own response when that check does
        /// not pass, a Success response with the matching invoices (possibly an empty list), or a
        /// Failure response built from a caught exception.
        /// </summary>
        public static InvoicesResponse GetInvoices(InvoicesRequest criteria)
        {
            try
            {
                // The contact id is also the entity whose rights are checked, with caller "C" and
                // the Invoices_Search_pg right. A missing contact id is sent as an empty string
                // rather than null.
                var response =
                    CheckAccessRights<InvoicesResponse>(new GetPortalAccessRightsRequest
                    {
                        EntityId = criteria?.InvoicesCriteria?.CustomerContactId ?? "",
                        CallerInd = "C",
                        SecurityAccessName = "Invoices_Search_pg"
                    });

                // A null or Failure result is handed back unchanged, so the query never runs for a
                // caller whose check did not pass.
                if (response == null || response.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.Failure)
                {
                    return response;
                }

                // Each optional filter adds one ? marker only when its criterion is non-blank, and
                // the contact subquery always adds the last one; a request with only CorpCode set
                // therefore has two markers. The subquery always restricts rows to the contact's
                // own customer, even when CustomerNo is given. ShowOutstandingOnly and
                // OrderByDescending are compared with lowercase "y" exactly, so "Y" gives all
                // invoices in ascending date order. payments_applied_count counts only payments
                // with status 'P', and customer_job_name falls back to 'N/A' when no job is set.
                var sql = @"
SELECT invoices.invoice_no, sf_UniqueIdentifierToString(invoices.invoice_no) as inv_no, invoices.billing_method_ind as billing_method_ind, invoices.corp_code, invoices.loc_code, SF_FORMATENTITY(invoices.invoice_date,'Date_Mmm DD, YYYY') as inv_date, 
invoices.invoice_date as inv_date_sort,customers.customer_name, SF_FORMATENTITY(invoices.inv_due_date,'Date_Mmm DD, YYYY') as inv_due_date, invoices.inv_due_date as inv_due_date_sort, SF_FORMATENTITY(invoices.inv_amt, 'AMOUNT') as inv_amt, SF_FORMATENTITY(invoices.inv_balance_amt, 'AMOUNT') as inv_balance_amt, ( invoices.reg_hours_invoiced + invoices.ot_hours_invoiced + invoices.dt_hours_invoiced ) as hours_invoiced, invoices.customer_no, sf_UniqueIdentifierToString( invoices.customer_no) as cust_no, 'I' as Inv_type, migrated_invoice, invoices.customer_job_id , (If invoices.customer_job_id is not null Then (Select job_name from customer_jobs Where customer_jobs.customer_job_id = invoices.customer_job_id) Else 'N/A' Endif) as customer_job_name, Isnull(invoices.invoice_type_ind, 'P') as invoice_type_ind, ( Invoices.interest_amt ) AS invoice_interest_amt,
(
select count(*) from payments_applied,payments 
where payments_applied.invoice_no = invoices.invoice_no 
and payments.payment_id = payments_applied.payment_id
and payments.status = 'P'
) as payments_applied_count
FROM customers, invoices WHERE 
( invoices.customer_no = customers.customer_no ) 
" + (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.CorpCode) ? "and INVOICES.CORP_CODE = ? " : "") +
                @" 
" + (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.LocCode) ? "AND INVOICES.LOC_CODE = ? " : "") +
                @" 
" + (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.InvoiceNo) ? "AND INVOICES.INVOICE_NO = ? " : "") +
                @" 
" + (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.DateTo) ? "AND INVOICES.INVOICE_DATE <= date(?) " : "") +
                @" 
" + (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.DateFrom) ? "AND INVOICES.INVOICE_DATE >= date(?) " : "") +
                @" 
" + (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.CustomerNo) ? "AND INVOICES.CUSTOMER_NO = ? " : "") +
                @" 
AND INVOICES.CUSTOMER_NO = (select customer_no from customer_contacts where customer_contact_id = ?) 
" + ((criteria.InvoicesCriteria.ShowOutstandingOnly == "y") ? "and ( invoices.inv_balance_amt > 0 ) " : "") +
                @" 
" + ((criteria.InvoicesCriteria.OrderByDescending == "y") ? " order by INVOICES.INVOICE_DATE desc " : " order by INVOICES.INVOICE_DATE asc ") +
                @" 
";

                // ODBC binds ? markers by position, so these Adds must follow the SQL's order:
                // corp, loc, invoice number, DateTo before DateFrom, customer number, then contact
                // id. Reordering either side silently moves a value into the wrong filter.
                List<ODBCParameter> parameters = new List<ODBCParameter>();

                if (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.CorpCode))
                {
                    parameters.Add(new ODBCParameter(OdbcType.VarChar, criteria.InvoicesCriteria.CorpCode));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.LocCode))
                {
                    parameters.Add(new ODBCParameter(OdbcType.VarChar, criteria.InvoicesCriteria.LocCode));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.InvoiceNo))
                {
                    // The invoice number arrives in dashed form but is compared with the stored
                    // identifier, so it is converted before binding. For example, 12-3-345 binds
                    // as 012003000000000345, and a malformed value becomes an empty string.
                    parameters.Add(new ODBCParameter(OdbcType.VarChar, ZalreRoCommonFunctions.ZalreRoCommonFunctions.sf_FormatEntity(criteria.InvoicesCriteria.InvoiceNo)));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.DateTo))
                {
                    parameters.Add(new ODBCParameter(OdbcType.VarChar, criteria.InvoicesCriteria.DateTo));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.DateFrom))
                {
                    parameters.Add(new ODBCParameter(OdbcType.VarChar, criteria.InvoicesCriteria.DateFrom));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.InvoicesCriteria.CustomerNo))
                {
                    parameters.Add(new ODBCParameter(OdbcType.VarChar, criteria.InvoicesCriteria.CustomerNo));
                }
                // This parameter is always added last, to match the unconditional subquery marker.
                // When every optional filter is blank it is the only parameter.
                parameters.Add(new ODBCParameter(OdbcType.VarChar, criteria?.InvoicesCriteria?.CustomerContactId ?? ""));

                // Runs the statement on the ZalreRo DSN. The rows come back in Output as dynamic
                // objects whose members are the SQL column aliases.
                var responseModel = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest { SQL = sql, DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.WELRETRO_WEB, SQLParameters = parameters }, "GetInvoices");

                // Nine of the selected columns are copied. The property names must match the SQL
                // aliases exactly, because dynamic member access fails at run time and lands in
                // the catch below. A null model or a null Output gives an empty list rather than
                // null.
                var result = new InvoicesResponse
                {
                    InvoiceOutputList = responseModel?.Output?.Select((dynamic x) => new InvoiceOutput
                    {
                        Amount = x.inv_amt,
                        Balance = x.inv_balance_amt,
                        CustomerJob = x.customer_job_name,
                        Date = x.inv_date,
                        DateSort = x.inv_date_sort,
                        DueDate = x.inv_due_date,
                        DueDateSort = x.inv_due_date_sort,
                        InvoiceNo = x.inv_no,
                        PaymentsAppliedCount = x.payments_applied_count
                    }).ToList() ?? new List<InvoiceOutput>()
                };
                result.ResponseCode = WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.Success;
                return result;
            }
            catch (Exception ex)
            {
                // GetBaseException walks to the innermost exception, so a wrapped error surfaces
                // with the message of its first cause.
                return new InvoicesResponse
                {
                    ErrorMessage = ex.GetBaseException()?.Message ?? ex.Message,
                    ResponseCode = WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.Failure
                };
            }
        }
    }
}
