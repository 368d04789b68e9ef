/*
 * Exercises the customer-portal functions of CustomerFunctions, plus two of
 * ZalreRoCommonFunctions, against seeded portal rows. Each fact calls a function and compares
 * either its formatted output or the rows it wrote. Several facts first change seed rows with
 * Database.Run. Writes are checked by reading the row back through Scalar, with a parameterized
 * query that joins columns with '|' so one string comparison covers them all. Long ids and their
 * short dashed forms both appear, and the assertions expect them to name the same rows, as 12-3-11
 * does Ann's contact. Mail is found in the mailbox by a fresh GUID written into the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using WELRETRO.Shared.Models.New.Request.Customer;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using WELRETRO.Shared.Models.New.Request.Login.Components;
using WELRETRO.Shared.Models.New.Request.ZalreRo;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.ProjectFunctions.Customer;
using Xunit;
using ZalreRo = WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions.ZalreRoCommonFunctions;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// Customer-portal jobs of 007 on rows of tests/data/portal.sql.
    /// </summary>
    [Collection("Portal database")]
    public class PortalCustomerTests : PortalData
    {
        /// <summary>
        /// Long ids of the two Globex contacts, the Globex customer and its Warehouse job. Later
        /// calls that take short forms such as 12-3-11 or 12-3-1 are expected to reach these same
        /// rows.
        /// </summary>
        const string Ann = "012003000000000011", Bob = "012003000000000012", Globex = "012003000000000001", Warehouse = "012003000000000021";

        /// <summary>
        /// A work order can be looked up from a form id, from its formatted number, or from its
        /// agreement form. A form id with no match yields a null number rather than an error.
        /// </summary>
        [Fact]
        public void WorkOrderFormsAreFoundByTheirFormIds()
        {
            // The var pattern always matches, so it only names the result inline, letting the long
            // and formatted numbers be compared as one tuple.
            Assert.Equal(("012003000000000051", "12-3-51"), (CustomerFunctions.GetWorkOrderNo(new WorkOrderNoCriteria { Id = "FIRST-1" }) is var wo ? (wo.WorkOrderNo, wo.WorkOrderNoString) : default));
            Assert.Null(CustomerFunctions.GetWorkOrderNo(new WorkOrderNoCriteria { Id = "NONE" }).WorkOrderNo);
            Assert.Equal("WOFORM-1", CustomerFunctions.GetWoFormInstId(new WorkOrderNoCriteria { Id = "12-3-51" }).WoFormInstId);
            // The electronic-form lookup reports its record count as a string.
            Assert.Equal("1", CustomerFunctions.GetElectronicFormWO(new WorkOrderNoCriteria { Id = "12-3-51" }).totalRecords);

            // The agreement form leads back to the approving contact, with that contact's email
            // and the formatted work order number.
            var contact = CustomerFunctions.GetCustomerContactFromWoElectronicFormID(new GetCustomerContactFromWoElectronicFormIDRequest { AgreeFormInstID = "AGREE-1" });
            var row = Assert.Single(contact._CustomerContactsFromWoElectronicFormIDOutput);
            Assert.Equal((Ann, "ann@globex.test", "12-3-51"), (row.customerContactId, row.email, row.work_order_no_formatted));
        }

        /// <summary>
        /// Only a contact of the work order's customer gets "Y", and an email or a phone alone is
        /// enough.
        /// </summary>
        [Fact]
        public void OnlyContactsOfTheWorkOrdersCustomerMayApproveIt()
        {
            string Authorized(string email, string phone) => CustomerFunctions.IsValidEmailOrPhoneForWorkOrder(new IsValidEmailOrPhoneForWorkOrderRequest { AgreeFormInstID = "AGREE-1", Email = email, Phone = phone }).IsAuthorized;

            // Bob's address is given in upper case and still matches, so the email comparison is
            // expected to ignore case.
            Assert.Equal("Y", Authorized("BOB@globex.test", ""));
            Assert.Equal("Y", Authorized("", "2145550112"));
            // When neither value belongs to a contact of the customer, the answer is "N", not an
            // error.
            Assert.Equal("N", Authorized("stranger@example.test", "5550000"));
        }

        /// <summary>
        /// Lists the customer's work orders newest first, with dispatch, staffing and
        /// electronic-form fields, and narrows them by number or date range.
        /// </summary>
        [Fact]
        public void WorkOrdersOfTheCustomerWithTheirElectronicForms()
        {
            // A blank customer number gives a null list, not an empty one.
            Assert.Null(CustomerFunctions.GetWorkOrders(new WorkOrdersCriteria { customerNo = "" })._WorkOrdersOutput);

            // Electronic and LF Connect orders and the ready-to-dispatch copies, newest first.
            var orders = CustomerFunctions.GetWorkOrders(new WorkOrdersCriteria { customerNo = Globex })._WorkOrdersOutput;
            Assert.Equal(new[] { "12-3-53", "12-3-52", "12-3-51" }, orders.Select(x => x.workOrderNoSbbtring));
            // Because the list is newest first, index 2 is the oldest order, 12-3-51, which is the
            // electronic one.
            var electronic = orders[2];
            Assert.Equal(("Electronic WO", "Dispatched", "Y", "3", "2", "Warehouse", "Monday", "08:00 AM"), (electronic.dispatchMethod, electronic.displayWorkOrderStatus, electronic.showButton, electronic.workersRequested, electronic.workersAssigned, electronic.jobName, electronic.workDay, electronic.workStartTime));
            // The PDF path is built from corp code, location code and the formatted number, with
            // backslash separators.
            Assert.Equal(@"12\3\12-3-51-1.pdf", electronic.ewoPdfFileName);
            Assert.Equal("https://docs.example.test/view", electronic.ewoUrl);
            // The middle order has been invoiced and shows as Paid. With no electronic form, its
            // PDF name and URL come back as empty strings rather than null.
            Assert.Equal(("12-3-91", "Paid", "", ""), (orders[1].invoiceNoString, orders[1].displayWorkOrderStatus, orders[1].ewoPdfFileName, orders[1].ewoUrl));
            Assert.Equal("12-3-51", Assert.Single(CustomerFunctions.GetWorkOrders(new WorkOrdersCriteria { customerNo = Globex, workOrderNo = "12-3-51" })._WorkOrdersOutput).workOrderNoSbbtring);
            // Only the orders dated within the two days come back, still newest first. 12-3-51
            // falls outside the range.
            var between = CustomerFunctions.GetWorkOrders(new WorkOrdersCriteria { customerNo = Globex, workOrderDateFrom = "2024-06-04", workOrderDateTo = "2024-06-05" })._WorkOrdersOutput;
            Assert.Equal(new[] { "12-3-53", "12-3-52" }, between.Select(x => x.workOrderNoSbbtring));
        }

        /// <summary>
        /// Scheduled employees are read for a corp and location, either in the default window or in
        /// an explicit range with all employees shown.
        /// </summary>
        [Fact]
        public void ScheduledEmployeesInTheDefaultOrTheGivenDateRange()
        {
            // By default from 30 days before today to 7 days after.
            Database.Run("update work_orders set work_date = current_date - 3 where work_order_no = '012003000000000051'");
            // Moving 12-3-51 to three days ago puts it inside the default window, and it is
            // expected to be the only order there.
            var recent = Assert.Single(CustomerFunctions.GetScheduledEmployees(new ScheduledEmployeesCriteria { customerNo = Globex, corpCode = "12", locCode = "3" })._ScheduledEmployeesOutput);
            Assert.Equal(("12-3-51", "Eve Stone", "Electronic WO", "Dispatched"), (recent.workOrderNoString, recent.employeeName, recent.dispatchMethod, recent.shiftStatus));

            // 12-3-51 is absent from this range because the update above moved its work date out
            // of the month.
            var june = CustomerFunctions.GetScheduledEmployees(new ScheduledEmployeesCriteria { customerNo = Globex, corpCode = "12", locCode = "3", dateFrom = "2024-06-01", dateTo = "2024-06-30", showAllEmployees = true })._ScheduledEmployeesOutput;
            // Day and time are formatted as weekday, month, day, year and 12-hour time, and the
            // rows run newest first.
            Assert.Equal(new[] { ("12-3-53", "Dispatched", "Wed Jun 05, 2024 09:30 AM"), ("12-3-52", "Shift Completed", "Tue Jun 04, 2024 02:30 PM") }, june.Select(x => (x.workOrderNoString, x.shiftStatus, x.workDayTimeFormatted)));
        }

        /// <summary>
        /// A job without separate invoicing reports the customer's invoice type and recipient. A
        /// job with invoice_separately = 'Y' keeps its own.
        /// </summary>
        [Fact]
        public void CustomerJobsTakeTheCustomersInvoicingUnlessInvoicedSeparately()
        {
            // Makes Ann the customer-level invoice recipient.
            Database.Run("update customers set send_invoice_to_id = '012003000000000011' where customer_no = '012003000000000001'");
            // Marks the Dock job for separate invoicing, with type E, Bob as recipient and a known
            // last-used date.
            Database.Run("update customer_jobs set invoice_separately = 'Y', invoice_type_ind = 'E', send_invoice_to_id = '012003000000000012', last_used_date = '2024-05-20' where customer_job_id = '012004000000000022'");

            var jobs = CustomerFunctions.GetCustomerJobs(new CustomerJobsCriteria { customerNo = Globex })._CustomerJobsOutput;
            // Warehouse inherits the customer's P type and Ann (12-3-11). Dock keeps its own E and
            // Bob (12-3-12).
            Assert.Equal(new[] { ("Warehouse", "P", "12-3-11"), ("Dock", "E", "12-3-12") }, jobs.Select(x => (x.jobName, x.invoiceTypeInd, x.wwsendinvoiceIdShort)));
            // The last-used date comes back as a short month name, a two-digit day and the year.
            Assert.Equal("May 20, 2024", jobs[1].lastUsedDateShort);
        }

        /// <summary>
        /// Invoices, quotes and documents are returned only to contacts of the owning customer. A
        /// document is opened through a web_app_requests row whose id is passed in the viewer URL.
        /// </summary>
        [Fact]
        public void InvoicesQuotesAndDocumentsPastTheAccessCheck()
        {
            var invoice = Assert.Single(CustomerFunctions.GetInvoices(new InvoicesRequest { InvoicesCriteria = new InvoicesCriteria { CustomerContactId = Ann, CustomerNo = Globex } }).InvoiceOutputList);
            // Amounts come back with thousands separators and two decimals, and the payment count
            // comes back as a string.
            Assert.Equal(("12-3-91", "1,500.00", "500.00", "Warehouse", "Jun 07, 2024", "1"), (invoice.InvoiceNo, invoice.Amount, invoice.Balance, invoice.CustomerJob, invoice.Date, invoice.PaymentsAppliedCount));

            var detail = CustomerFunctions.GetInvoiceDetail(new InvoiceDetailRequest { CustomerContactId = Ann, InvoiceNo = "12-3-91" });
            // The detail carries labor, location name, total hours and the payments applied, here
            // the single payment 12-3-81.
            Assert.Equal(("1,400.00", "Dallas Office", "9.75", "12-3-81"), (detail.Labor, detail.Location, detail.TotalHours, Assert.Single(detail.PaymentList).PaymentNo));
            // A blank invoice number yields an Error status.
            Assert.Equal(ServiceStatus.Error, CustomerFunctions.GetInvoiceDetail(new InvoiceDetailRequest { CustomerContactId = Ann, InvoiceNo = "" }).ResponseCode);

            var quote = Assert.Single(CustomerFunctions.GetQuotes(new QuotesRequest { QuotesCriteria = new QuotesCriteria { CustomerContactId = Ann } }).QuoteOutputList);
            Assert.Equal(("12-3-141", "Night crew", "Ann Lee", "Jul 03, 2024"), (quote.QuoteNoFormatted, quote.Description, quote.PreparedFor, quote.ValidUntil));

            var document = Assert.Single(CustomerFunctions.GetDocuments(new GetDocumentsRequest { DocumentsCriteria = new DocumentsCriteria { CustomerContactId = Ann, CustomerNo = Globex } }).DocumentsOutputList);
            Assert.Equal(("Safety plan", "Contract", "Warehouse", "pdf"), (document.DocumentName, document.DocumentType, document.JobName, document.file_ext));

            // The document is opened through a web-app request that names it.
            System.Configuration.ConfigurationManager.AppSettings["DocViewerURL"] = "https://docs.example.test/viewer";
            // The URL is the configured viewer address followed by ?AccessId= and the id of the
            // request row written for this call.
            var url = Assert.Single(CustomerFunctions.GetDocumentDetail(new GetDocumentDetailRequest { CustomerContactId = Ann, CorpCode = "12", LocCode = "3", DocumentId = "012003000000000501" }).GetDocumentDetailOutputList).DocumentURL;
            var accessId = url.Substring("https://docs.example.test/viewer?AccessId=".Length);
            // The request row records the caller indicator, a staff id, the document id, and the
            // file's base name and extension in separate columns.
            Assert.Equal("CUST_DOC|012003000000000099|012003000000000501|safety|pdf", Scalar("select caller_ind || '|' || location_staff_id || '|' || additional_info_1 || '|' || additional_info_2 || '|' || additional_info_3 from web_app_requests where web_app_request_id = ?", accessId));

            // A contact of another customer gets none of Globex's invoices, quotes or documents.
            const string Cy = "012003000000000013";
            // Cy is an active contact of a different customer in the same corp and location.
            Database.Run($"insert into customer_contacts (customer_contact_id, customer_no, corp_code, loc_code, first_name, active_indicator, portal_user_type_id) values ('{Cy}', '012003000000000002', 12, 3, 'Cy', 'Y', 1)");
            Assert.Empty(CustomerFunctions.GetInvoices(new InvoicesRequest { InvoicesCriteria = new InvoicesCriteria { CustomerContactId = Cy } }).InvoiceOutputList);
            var foreign = CustomerFunctions.GetInvoiceDetail(new InvoiceDetailRequest { CustomerContactId = Cy, InvoiceNo = "12-3-91" });
            // A foreign contact gets an empty detail: no labor value and an empty, non-null
            // payment list.
            Assert.Equal((null, 0), (foreign.Labor, foreign.PaymentList.Count));
            Assert.Empty(CustomerFunctions.GetQuotes(new QuotesRequest { QuotesCriteria = new QuotesCriteria { CustomerContactId = Cy } }).QuoteOutputList);
            Assert.Empty(CustomerFunctions.GetDocuments(new GetDocumentsRequest { DocumentsCriteria = new DocumentsCriteria { CustomerContactId = Cy } }).DocumentsOutputList);
            // Passing Globex's number explicitly still yields nothing, so access follows the
            // contact, not the customer number in the criteria.
            Assert.Empty(CustomerFunctions.GetDocuments(new GetDocumentsRequest { DocumentsCriteria = new DocumentsCriteria { CustomerContactId = Cy, CustomerNo = Globex } }).DocumentsOutputList);
            // A URL and request row are still produced for the foreign contact.
            url = Assert.Single(CustomerFunctions.GetDocumentDetail(new GetDocumentDetailRequest { CustomerContactId = Cy, CorpCode = "12", LocCode = "3", DocumentId = "012003000000000501" }).GetDocumentDetailOutputList).DocumentURL;
            // The row for the foreign contact leaves the document id empty.
            Assert.Equal("", Scalar("select additional_info_1 from web_app_requests where web_app_request_id = ?", url.Substring("https://docs.example.test/viewer?AccessId=".Length)));
        }

        /// <summary>
        /// A placed order is stored as a pending order with its positions, and a confirmation mail
        /// is sent with the placeholders in RawEmailMessage filled in.
        /// </summary>
        [Fact]
        public void PlacedOrderIsStoredAndMailed()
        {
            // The fresh GUID makes the message unique, so MailboxReader can find this run's mail.
            var marker = Guid.NewGuid().ToString();
            var result = CustomerFunctions.PlaceOrder(new PlaceOrderRequest { PlaceOrderCriteria = new PlaceOrderCriteria
            {
                CustomerContactId = Ann, corp_code = "12", loc_code = "3", CustomerNo = Globex, customer_job_id = Warehouse, work_start_date = "2024-07-01",
                workers_requested = "3", report_to_id = "12-3-12", work_order_comments = "Gate 4",
                RawEmailMessage = marker + " Dear @FIRSTNAME, order @PendingOrderId at @JOBNAME reports to @REPORTTO: @POSITIONS",
                PendingOrderPositionList = new List<PendingOrderPosition> { new() { corp_code = "12", loc_code = "3", job_position_id = "012003000000000031", workers_requested = "3" } }
            } });

            var order = Assert.Single(result.PlaceOrderOutputList);
            // Reads back the stored order and its one position, joining pending_orders (p) with
            // pending_order_positions (o) by pending_order_id.
            Assert.Equal("2024-07-01|3|Gate 4|012003000000000031:3", Scalar("select work_start_date || '|' || p.workers_requested || '|' || work_order_comments || '|' || job_position_id || ':' || o.workers_requested from pending_orders p join pending_order_positions o using (pending_order_id) where pending_order_id = ?", order.PendingOrderID));
            var message = MailboxReader.Find(marker);
            // The subject carries the formatted pending order id.
            Assert.Contains("Subject: Contoso Staffing Pending Order #" + order.FormattedPendingOrderID + " Received", message);
            Assert.Contains("To: \"Ann Lee\" <ann@globex.test>", message);
            // The mail is copied to the location's address.
            Assert.Contains("Cc: dallas@acme.test", message);
            // Removing "=\n" undoes quoted-printable soft line breaks. Without it, a wrapped line
            // could split the expected text. The filled placeholders give Ann, the formatted id,
            // Warehouse, and Bob Ray for report_to_id 12-3-12.
            Assert.Contains("Dear Ann, order " + order.FormattedPendingOrderID + " at Warehouse reports to Bob Ray:", message.Replace("=\n", ""));
            // @POSITIONS is filled with the position names, so the job position id shows up as
            // Forklift Driver.
            Assert.Contains("Forklift Driver", message);

            // An order for a job that is not on file is mailed with the job name it was given.
            marker = Guid.NewGuid().ToString();
            // No customer_job_id is given here, only a free job_name.
            var adHoc = CustomerFunctions.PlaceOrder(new PlaceOrderRequest { PlaceOrderCriteria = new PlaceOrderCriteria
            {
                CustomerContactId = Ann, corp_code = "12", loc_code = "3", CustomerNo = Globex, job_name = "Pop-up stand", work_start_date = "2024-07-02", RawEmailMessage = marker + " at @JOBNAME",
                PendingOrderPositionList = new List<PendingOrderPosition> { new() { corp_code = "12", loc_code = "3", job_position_id = "012003000000000031", workers_requested = "1" } }
            } });
            Assert.Single(adHoc.PlaceOrderOutputList);
            // @JOBNAME takes the given job_name.
            Assert.Contains(marker + " at Pop-up stand", MailboxReader.Find(marker));
        }

        [Fact]
        public void CustomerAndItsJobsAndContactsAreRead()
        {
            // The customer is found from a contact id. Its number is formatted short, and the
            // contact's location, user type and full name come back with it.
            var customer = CustomerFunctions.GetCustomer(new CustomerCriteria { CustomerContactId = Ann });
            Assert.Equal(("Globex", "12-3-1", "May 01, 2024", "Dallas Office", "Administrator", "Ann Lee"), (customer.customerName, customer.customerNoShort, customer.lastUsedDate, customer.locName, customer.userTypeName, customer.contactName));

            // Positions of the Warehouse job, with the workers requested as a string.
            var position = Assert.Single(CustomerFunctions.GetCustomerJobPositions(new CustomerJobsCriteria { customerJobId = Warehouse })._CustomerJobPositionsOutput);
            Assert.Equal(("Forklift Driver", "2"), (position.JobPosition, position.WorkersRequested));

            // The short customer number 12-3-1 finds Globex's contacts. Their order is not
            // asserted, so the names are sorted first.
            var contacts = CustomerFunctions.GetCustomerContacts(new CustomerContactsCriteria { customerNo = "12-3-1" })._CustomerContactsOutput;
            Assert.Equal(new[] { "Ann", "Bob" }, contacts.Select(x => x.firstName).OrderBy(x => x));
            // Adding the short contact id narrows the list to that contact.
            var one = Assert.Single(CustomerFunctions.GetCustomerContacts(new CustomerContactsCriteria { customerNo = "12-3-1", customerContactId = "12-3-12" })._CustomerContactsOutput);
            Assert.Equal("12-3-12", one.customerContactIdShort);
            Assert.Equal("R-11", contacts.Single(x => x.firstName == "Ann").radioNumber);

            Assert.Equal("V-900", CustomerFunctions.GetCustomerVendorId(new CustomerCriteria { CustomerId = Globex }).VendorId);
            // The offices come from the portal user's email, each with corp, location and the
            // customer's short number.
            var office = Assert.Single(CustomerFunctions.GetCustomerContactOffices(new LoginCriteria { PortalUserId = "ann@globex.test" })._CustomerContactOfficeOutput);
            Assert.Equal(("12", "3", "Dallas Office", "12-3-1"), (office.corpCode, office.locCode, office.locationName, office.customerNoString));
            // A blank PortalUserId gives a null list.
            Assert.Null(CustomerFunctions.GetCustomerContactOffices(new LoginCriteria { PortalUserId = "" })._CustomerContactOfficeOutput);
        }

        /// <summary>
        /// Changes a contact's active flag, confirms a pending email, and records a logon.
        /// </summary>
        [Fact]
        public void ContactsAreActivatedDeactivatedAndTouched()
        {
            Assert.Equal(ServiceStatus.Success, CustomerFunctions.ActivateDeactivateCustomerContacts(new CustomerContactsCriteria { customerContactId = Bob, activeIndicator = "N" }).ResponseCode);
            // With Bob deactivated, the contact list holds only Ann, so inactive contacts are left
            // out.
            Assert.Equal("Ann", Assert.Single(CustomerFunctions.GetCustomerContacts(new CustomerContactsCriteria { customerNo = "12-3-1" })._CustomerContactsOutput).firstName);
            // An unknown contact id yields Error rather than a silent success.
            Assert.Equal(ServiceStatus.Error, CustomerFunctions.ActivateDeactivateCustomerContacts(new CustomerContactsCriteria { customerContactId = "none", activeIndicator = "N" }).ResponseCode);

            Assert.Equal(ServiceStatus.Success, CustomerFunctions.ActivateCustomerContact(new CustomerContactsCriteria { customerContactId = "12-3-11" }).ResponseCode);
            // Confirming moves the pending address into email and leaves pending_email empty.
            Assert.Equal("ann.lee@globex.test|", Scalar("select email || '|' || pending_email from customer_contacts where customer_contact_id = ?", Ann));
            // A repeated confirmation keeps the confirmed address.
            CustomerFunctions.ActivateCustomerContact(new CustomerContactsCriteria { customerContactId = "12-3-11" });
            // The second confirmation finds no pending address and does not overwrite the email
            // with it.
            Assert.Equal("ann.lee@globex.test|", Scalar("select email || '|' || pending_email from customer_contacts where customer_contact_id = ?", Ann));

            Assert.Equal(ServiceStatus.Success, CustomerFunctions.UpdateContactRecentActivity(new CustomerContactsCriteria { customerContactId = Ann, corpCode = "12", locCode = "3" }).ResponseCode);
            // The logon time is recorded on Ann's row in lf_portal_user_unique_ids.
            Assert.Equal("1", Scalar("select count(*) from lf_portal_user_unique_ids where unique_id = ? and last_logon_time is not null", Ann));
        }

        [Fact]
        public void CustomerJobIsUpdated()
        {
            // The approver and invoice recipient are given in short form.
            var result = CustomerFunctions.UpdateCustomerJob(new CustomerJobsCriteria { customerJobId = Warehouse, jobCity = "Plano", woDispatchMethod = "ELINK", woApproverContactId = "12-3-11", sendInvoiceToId = "12-3-12" });

            Assert.Equal(ServiceStatus.Success, result.ResponseCode);
            // Both short ids are stored as the long ids. wo_approved_notify_cc is 'Y' although the
            // criteria never set it.
            Assert.Equal("Plano|ELINK|Y|" + Ann + "|" + Bob, Scalar("select job_city || '|' || wo_dispatch_method || '|' || wo_approved_notify_cc || '|' || wo_approver_contact_id || '|' || send_invoice_to_id from customer_jobs where customer_job_id = ?", Warehouse));
            // An unknown job id yields Error.
            Assert.Equal(ServiceStatus.Error, CustomerFunctions.UpdateCustomerJob(new CustomerJobsCriteria { customerJobId = "none" }).ResponseCode);
        }

        /// <summary>
        /// Each dropdown is expected to list exactly the seeded rows it draws from.
        /// </summary>
        [Fact]
        public void DropdownsListTheirRows()
        {
            Assert.Single(CustomerFunctions.GetDropDownLocationsEmail(new LoginCriteria { PortalUserId = "ann@globex.test" }).DropdownValues);
            Assert.Equal("Dallas Office", Assert.Single(CustomerFunctions.GetDropDownGetCustomerContactOffices(new CustomerContactOfficesCriteria { Email = "ann@globex.test", CustomerNo = Globex }).DropdownValues).DisplayValue);
            // An email with no contact gives a null list.
            Assert.Null(CustomerFunctions.GetDropDownGetCustomerContactOffices(new CustomerContactOfficesCriteria { Email = "nobody@globex.test", CustomerNo = Globex }).DropdownValues);
            Assert.Equal(2, CustomerFunctions.GetDropDownCustomerJobs(new CustomerJobsCriteria { customerNo = Globex }).DropdownValues.Length);
            Assert.Equal(2, CustomerFunctions.GetDropDownStateCode().DropdownValues.Length);
            Assert.Equal(2, CustomerFunctions.GetDropDownFranchiseLocations(new FranchiseLocationsCriteria { CorpCode = "12" }).DropdownValues.Length);
            Assert.Equal(2, CustomerFunctions.GetDropDownCustomerForJobs(new CustomerJobsCriteria { customerNo = Globex }).DropdownValues.Length);
            Assert.Equal(2, CustomerFunctions.GetDropDownApproveHoursBy(new CustomerJobsCriteria { customerNo = Globex }).DropdownValues.Length);
            Assert.Equal(2, CustomerFunctions.GetDropDownReportToContact(new CustomerJobsCriteria { customerNo = Globex }).DropdownValues.Length);
            // The two user types and the fixed "No Access" row.
            Assert.Equal(3, CustomerFunctions.GetDropDownGetUserType().DropdownValues.Length);
            // Positions come back in this order, with the id as DataValue and the name as
            // DisplayValue.
            Assert.Equal(new[] { ("012003000000000031", "Forklift Driver"), ("012003000000000032", "Picker") }, CustomerFunctions.GetDropDownPositions().DropdownValues.Select(x => (x.DataValue, x.DisplayValue)));
            var office = Assert.Single(CustomerFunctions.GetDropDownGetCustomerContactOffices(new CustomerContactOfficesCriteria { Email = "ann@globex.test", CustomerNo = Globex }).DropdownValues);
            // The office value joins corp and location codes with a dash.
            Assert.Equal(("12-3", "Dallas Office"), (office.DataValue, office.DisplayValue));
            // The shared dropdown helper, called with the JobPositions caller and the test DSN,
            // yields the same two positions.
            Assert.Equal(2, ZalreRo.GetDropDown(new WELRETRO.Shared.Models.New.Request.SqlManagerRequest { CallerInd = WELRETRO.Shared.Models.New.Request.SqlManagerRequest.SQLCallerInd.JobPositions, DSN = Database.DSN, ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.NA }).DropdownValues.Length);
        }

        [Fact]
        public void PaymentsAndInvoiceRowsAreRead()
        {
            // Payments are found by short customer number, with the date, check number, type and
            // amount formatted.
            var payment = Assert.Single(CustomerFunctions.GetCustomerPayments(new CustomerContactsCriteria { customerNo = "12-3-1" })._InvoicePayments);
            Assert.Equal(("12-3-81", "May 02, 2024", "1001", "Check", "1,234.50"), (payment.PaymentNo, payment.TransactionDate, payment.CheckNumber, payment.TransactionType, payment.TransactionAmount));
            // Narrowing to location 4, where the customer has no payments, gives a null list.
            Assert.Null(CustomerFunctions.GetCustomerPayments(new CustomerContactsCriteria { customerNo = "12-3-1", corpCode = "12", locCode = "4" })._InvoicePayments);

            // The formatter copies fields from a JSON row into invoice output. Values given
            // already formatted come through unchanged.
            var invoice = CustomerFunctions.FormatCustomerInvoices(JObject.FromObject(new { inv_amt = "10.00", inv_balance_amt = "2.00", customer_job_name = "N/A", inv_date = "May 01, 2024", inv_date_sort = "2024-05-01", inv_due_date = "May 31, 2024", inv_due_date_sort = "2024-05-31", inv_no = "12-3-91", payments_applied_count = "1" }));
            Assert.Equal(("10.00", "2.00", "12-3-91", "1"), (invoice.Amount, invoice.Balance, invoice.InvoiceNo, invoice.PaymentsAppliedCount));
        }

        [Fact]
        public void PendingOrdersComeBackWithTheirPositions()
        {
            // Seeds a pending order directly.
            Database.Run("insert into pending_orders (pending_order_id, corp_code, loc_code, job_name) values ('012003000000000101', 12, 3, 'Night shift')");
            // Columns are given by position: id, corp, location, order id, job position id, and
            // workers requested.
            Database.Run("insert into pending_order_positions values ('012003000000000111', 12, 3, '012003000000000101', '012003000000000031', '4')");

            var response = ZalreRo.GetPendingOrders(new GetPendingOrdersWCFRequest { PendingOrderIDList = new List<string> { "012003000000000101" } });

            // The response code here is the string "S".
            Assert.Equal("S", response.ResponseCode);
            var order = Assert.Single(response.ResponseObjectList);
            // positions_list and positions_list_workers_requested are parallel lists, one entry
            // per position.
            Assert.Equal(("Night shift", "012003000000000031", "4"), (order.job_name, order.positions_list.Single(), order.positions_list_workers_requested.Single()));
        }
    }
}
