/*
 * Builds an invoice response object from a dynamically typed invoice record by copying nine of its
 * fields, each cast to string.
 */
using Microsoft.CSharp.RuntimeBinder;
using WELRETRO.Shared.Models;

namespace WELRETRO.Shared.ProjectFunctions.Customer {
  public static partial class CustomerFunctions {
    /// <summary>
    /// Members of invo are resolved at run time, so a non-null value that isn't a string throws
    /// RuntimeBinderException, while a null value passes through as null.
    /// </summary>
    public static WELRETRO.Shared.Models.New.Response.Customer.Components.InvoiceOutput FormatCustomerInvoices(dynamic invo)
    {
        return new WELRETRO.Shared.Models.New.Response.Customer.Components.InvoiceOutput() {
            Amount = (string)invo.inv_amt,
            Balance = (string)invo.inv_balance_amt,
            CustomerJob = (string)invo.customer_job_name,
            Date = (string)invo.inv_date,
            DateSort = (string)invo.inv_date_sort,
            DueDate = (string)invo.inv_due_date,
            DueDateSort = (string)invo.inv_due_date_sort,
            InvoiceNo = (string)invo.inv_no,
            PaymentsAppliedCount = (string)invo.payments_applied_count,
        };
    }
  }
}
