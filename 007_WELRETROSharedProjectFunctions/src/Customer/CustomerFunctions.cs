/*
 * Builds and runs parameterized SQL queries that return customer portal data: work order lists,
 * the offices tied to a portal user, and employees scheduled on a customer's work orders. Each
 * method builds SQL text with '?' placeholders and fills an ODBCParameter list in the same order
 * as those placeholders. It then passes both to DataManagerFunctions.ExecuteSELModel against
 * ZalreRoDSN and stores the returned Output on a new result object. The work order and employee
 * queries use UNION ALL to join rows from work_orders with rows from work_orders_r. The
 * work_orders side skips any order number that also has a work_orders_r row, so no order appears
 * twice. The methods share no state, and each one rethrows any exception to its caller.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using WELRETRO.Shared.Models.New.Request.Login.Components;
using WELRETRO.Shared.Models.New.Response.Login.Components;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        /// <summary>
        /// Returns the customer's work orders from work_orders and work_orders_r, filtered by the
        /// optional criteria fields. If customerNo is null or empty, no query runs and a freshly
        /// constructed output comes back with its list never assigned. Otherwise the method builds
        /// two SELECTs, each with its own filter string and parameter list. It joins them with
        /// UNION ALL and binds the parameters in placeholder order.
        /// </summary>
        public static WorkOrdersOutput GetWorkOrders(WorkOrdersCriteria _WorkOrdersCriteria)
        {
            WorkOrdersOutput _WorkOrdersOutput = new WorkOrdersOutput();
            // This is the object the method returns. Only the query result is written into it.
            WorkOrdersOutput _GetWorkOrdersOutput = new WorkOrdersOutput();
            CallFunctions _CallFunctions = new CallFunctions();

            string SQLString = "";
            string udjSQLString = "";
            string dynamicClause1 = "";
            string dynamicClause2 = "";
            try
            {
                // parameters1 holds the values for dynamicClause1 (the work_orders side) and
                // parameters2 holds those for dynamicClause2 (the work_orders_r side). The three
                // lists are merged in placeholder order just before execution.
                List<ODBCParameter> parameters = new List<ODBCParameter>();
                List<ODBCParameter> parameters1 = new List<ODBCParameter>();
                List<ODBCParameter> parameters2 = new List<ODBCParameter>();
                if (!string.IsNullOrEmpty(_WorkOrdersCriteria?.customerNo))
                {
                    // When workOrderNo or invoiceNo has non-whitespace text, only those two
                    // filters apply. The approval, dispatch, job, corp/location, approver and date
                    // criteria in the else branch are then ignored entirely.
                    if (_WorkOrdersCriteria?.workOrderNo?.Trim()?.Length > 0 ||
                        _WorkOrdersCriteria?.invoiceNo?.Trim()?.Length > 0)
                    {
                        if (_WorkOrdersCriteria?.workOrderNo?.Trim()?.Length > 0)
                        {
                            // The same work order value is added to both lists because each
                            // branch's clause has its own placeholder. The text is passed through
                            // sf_stringtouniqueidentifier on the database side before the
                            // comparison.
                            dynamicClause1 = " and  work_orders.work_order_no    =  sf_stringtouniqueidentifier(?)";
                            dynamicClause2 = " and  work_orders_r.work_order_no  =  sf_stringtouniqueidentifier(?)";
                            parameters1.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.workOrderNo));
                            parameters2.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.workOrderNo));
                        }
                        if (_WorkOrdersCriteria?.invoiceNo?.Trim()?.Length > 0)
                        {
                            // Appended with += so it combines with a work order filter when both
                            // fields are given. The second branch gets "1 = 2", which makes the
                            // work_orders_r side return no rows. No invoice value is added to
                            // parameters2 because that clause has no placeholder.
                            dynamicClause1 += " and work_orders.invoice_no  =  sf_stringtoUniqueIdentifier(?)";
                            dynamicClause2 += " and 1 = 2";
                            parameters1.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.invoiceNo));
                        }

                    }
                    else
                    {
                        // Only the exact value "Y" restricts the first branch to statuses D and P.
                        // A plain assignment is enough here because this is the first clause the
                        // else branch can add. The work_orders_r side selects 'D' as its status,
                        // and this filter does not touch it.
                        if (!string.IsNullOrEmpty(_WorkOrdersCriteria?.onlyReadyToApprove))
                            if (_WorkOrdersCriteria?.onlyReadyToApprove == "Y")
                                dynamicClause1 = " and (   work_order_status = 'D' or work_order_status = 'P' )    ";

                        // A null, empty or whitespace dispatchMethod limits the first branch to
                        // ELINK and LFC dispatch. A non-empty value adds no clause, and its text
                        // is never bound. The work_orders_r side reports every row as 'Electronic
                        // WO' and has no dispatch filter.
                        if ((_WorkOrdersCriteria?.dispatchMethod?.Trim()?.Length ?? 0) == 0)
                            dynamicClause1 += " and work_orders.dispatch_method in ('ELINK','LFC') ";

                        // An exact match on the job id is applied to both branches, so one value
                        // is pushed into each list.
                        if (_WorkOrdersCriteria?.customerJobId?.Trim()?.Length > 0)
                        {
                            dynamicClause1 = dynamicClause1 + " and work_orders.customer_job_id  =  ? ";
                            dynamicClause2 = dynamicClause2 + " and work_orders_r.customer_job_id  =  ? ";
                            parameters1.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.customerJobId));
                            parameters2.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.customerJobId));
                        }

                        if (_WorkOrdersCriteria?.corpCode?.Trim()?.Length > 0)
                        {
                            // corpCode is expected in "corp-location" form. For example, "12-34"
                            // binds "12" to corp_code and "34" to loc_code in both branches.
                            // Segments after the second are ignored. A value with no '-' makes
                            // CorpLoc[1] throw IndexOutOfRangeException, which the catch rethrows.
                            string[] CorpLoc = _WorkOrdersCriteria?.corpCode.Split('-');
                            dynamicClause1 = dynamicClause1 + " and work_orders.corp_code  =  ?" + " and " + " work_orders.loc_code= ?";
                            dynamicClause2 = dynamicClause2 + " and work_orders_r.corp_code  =  ?" + " and " + " work_orders_r.loc_code= ?";
                            parameters1.Add(new ODBCParameter(OdbcType.Text, CorpLoc[0]));
                            parameters1.Add(new ODBCParameter(OdbcType.Text, CorpLoc[1]));
                            parameters2.Add(new ODBCParameter(OdbcType.Text, CorpLoc[0]));
                            parameters2.Add(new ODBCParameter(OdbcType.Text, CorpLoc[1]));
                        }

                        // isnull compares against the approver contact when it is set and falls
                        // back to the work order's contact id when the approver column is null.
                        // One value therefore matches either column.
                        if (_WorkOrdersCriteria?.customerContactApproverId?.Trim()?.Length > 0)
                        {
                            dynamicClause1 = dynamicClause1 + " and " +
                                              " isnull(work_orders.customer_contact_approver_id, " +
                                              " work_orders.customer_contact_id) " +
                                              " =   ? ";
                            dynamicClause2 = dynamicClause2 + " and " +
                                              " isnull(work_orders_r.customer_contact_approver_id, " +
                                              " work_orders_r.customer_contact_id) " +
                                              " =   ? ";
                            parameters1.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.customerContactApproverId));
                            parameters2.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.customerContactApproverId));

                        }

                        // The date text is cast to entity_name and passed through sf_FormatEntity
                        // with 'DATE1' before the comparison. The lower bound includes the given
                        // date.
                        if (_WorkOrdersCriteria?.workOrderDateFrom?.Trim()?.Length > 0)
                        {
                            dynamicClause1 = dynamicClause1 + " and " +
                                              " work_orders.work_date >= sf_FormatEntity(cast(? as entity_name), 'DATE1') ";
                            dynamicClause2 = dynamicClause2 + " and " +
                                              " work_orders_r.work_date >= sf_FormatEntity(cast(? as entity_name), 'DATE1') ";
                            parameters1.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.workOrderDateFrom));
                            parameters2.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.workOrderDateFrom));
                        }

                        // The upper bound also includes the given date. With neither date
                        // supplied, no date range is applied to either branch.
                        if (_WorkOrdersCriteria?.workOrderDateTo?.Trim()?.Length > 0)
                        {
                            dynamicClause1 = dynamicClause1 + " and " +
                                              " work_orders.work_date <= sf_FormatEntity(cast(? as entity_name), 'DATE1') ";
                            dynamicClause2 = dynamicClause2 + " and " +
                                              " work_orders_r.work_date <= sf_FormatEntity(cast(? as entity_name), 'DATE1') ";
                            parameters1.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.workOrderDateTo));
                            parameters2.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.workOrderDateTo));
                        }
                        else
                        {
                            // If only a start date was given, the range is capped at today(). For
                            // example, a start date with no end date selects work dates from that
                            // start through today.
                            if (_WorkOrdersCriteria?.workOrderDateFrom?.Trim()?.Length > 0)
                            {
                                dynamicClause1 += " and  work_orders.work_date <= today() ";
                                dynamicClause2 += " and  work_orders_r.work_date <=  today() ";
                            }
                        }
                    }

                    // The first branch lists non-voided type 'S' work orders with a non-empty
                    // status that are not flagged as mealbreak premium. The count(*) = 0 subquery
                    // drops any order that also has a work_orders_r row, so the union never lists
                    // it twice. Worker totals are summed from wo_positions and default to 0.
                    // Show_button is 'Y' only for D or P orders dispatched by ELINK or LFC. For
                    // ELINK orders whose electronic form has hours_submitted 'Y',
                    // ewo_pdf_file_name joins corp, loc, the order number and the text after the
                    // last '-' of agree_form_inst_id. For example, "ab-cd-77" yields "77". ewo_url
                    // is looked up only when that name is non-empty.
                    SQLString = SQLString + @"Select 
                            work_orders.work_order_no,
                            sf_UniqueIdentifierToString(work_orders.work_order_no) as work_order_no_string,
                            sf_UniqueIdentifierToString(invoice_no) as invoice_no_string,
                            ( case work_orders.dispatch_method
                                when 'PRINT' then 'Print'
                                when 'ELINK' then 'Electronic WO'
                                when 'LFC' then 'LF Connect' 
                                else 'No Action'
                                End )  as dispatch_method,
                            work_orders.work_date as work_date,
                            sf_formatentity(work_orders.work_date,'DATE_DddMMDDYY') as shortDateWorkDate,   
                            sf_formatentity(work_orders.work_start_time,'TIME') as shortimeWorkDate,
                            sf_formatentity(work_orders.work_date, 'DATE_Mmm DD, YYYY') as work_order_date,
                            DayName(work_orders.work_date) as work_day,
                            sf_formatentity(work_orders.work_start_time, 'TIME') as work_start_time ,
                            Isnull((Select Sum(wo_positions.workers_requested)
                            from wo_positions
                            Where wo_positions.work_order_no = work_orders.work_order_no), 0) as workers_requested,
                            Isnull((Select Sum(wo_positions.workers_assigned)
                            from wo_positions
                            Where wo_positions.work_order_no = work_orders.work_order_no), 0) as workers_assigned,
                            (case 
                                         work_orders.work_order_status
                                         when 'D' then 'Dispatched'
                                         when 'P' then 'Paid'
                                         when 'I' then 'Invoiced'
                                         when 'V' then 'Voided'
                                         when 'B' then 'Ready to Bill'
                                         when 'N' then 'Not Billed'
                                         when 'G' then 'In Progress'
                                         when 'R' then 'Ready to Dispatch'
                            End ) as display_work_order_status,
                            work_orders.work_order_status, 
                            (Select customer_jobs.job_name from customer_jobs Where customer_jobs.customer_job_id = work_orders.customer_job_id) as job_name,
                            work_orders.customer_job_id,
                            (If ( work_orders.work_order_status = 'D' Or work_orders.work_order_status = 'P') And ( work_orders.dispatch_method = 'ELINK' or work_orders.dispatch_method = 'LFC' ) Then 'Y'  Else 'N' Endif ) as Show_button,
  (If work_orders.dispatch_method = 'ELINK' Then
	(If Isnull((Select hours_submitted from wo_electronic_forms 
	where wo_electronic_forms.corp_code = work_orders.corp_code
     and wo_electronic_forms.loc_code = work_orders.loc_code
     and wo_electronic_forms.work_order_no = work_orders.work_order_no), '') = 'Y' Then
		(Select string(string(work_orders.corp_code), '\\', string(work_orders.loc_code ), '\\', sf_UniqueIdentifierToString(work_orders.work_order_no), '-', 
				Reverse(SubStr(Reverse(WO_ELECTRONIC_FORMS.agree_form_inst_id), 1, Locate(Reverse(WO_ELECTRONIC_FORMS.agree_form_inst_id), '-') - 1)) , '.pdf')
			from wo_electronic_forms
		where wo_electronic_forms.corp_code = work_orders.corp_code
     and wo_electronic_forms.loc_code = work_orders.loc_code
     and wo_electronic_forms.work_order_no = work_orders.work_order_no) 
	Endif) 
Endif) as ewo_pdf_file_name, 

(If Length(ewo_pdf_file_name) > 0 Then
	(select file_name from documents_welretro  where document_name = 'web app request')
Endif)  as ewo_url
                            FROM work_orders
                            WHERE  work_order_type_ind = 'S'
                            and work_order_status != 'V'
                            and isnull(mealbreak_premium_wo, '') <> 'Y'
                            and  work_orders.work_order_status != ''
                            and (select count(*) from work_orders_r where work_orders_r.work_order_no = work_orders.work_order_no) = 0
                            and work_orders.customer_no = ? "
                            + dynamicClause1;

                    // The second branch reads work_orders_r and fills several columns with
                    // constants: an empty invoice string, 'Electronic WO', status 'D' shown as
                    // 'Dispatched', and Show_button 'Y'. Worker counts come straight from its own
                    // columns. UNION ALL pairs columns by position, so both SELECTs must keep the
                    // same number and order of columns.
                    udjSQLString = udjSQLString + @"Select 
                            work_orders_r.work_order_no,
                            sf_UniqueIdentifierToString(work_orders_r.work_order_no) as work_order_no_string,
                            '' as invoice_no_string,
                            'Electronic WO' as dispatch_method,
                            work_orders_r.work_date as work_date,
                            sf_formatentity(work_orders_r.work_date,'DATE_DddMMDDYY') as shortDateWorkDate,   
                            sf_formatentity(work_orders_r.work_start_time,'TIME') as shortimeWorkDate,
                            sf_formatentity(work_orders_r.work_date, 'DATE_Mmm DD, YYYY') as work_order_date,
                            DayName(work_orders_r.work_date) as work_day,
                            sf_formatentity(work_orders_r.work_start_time, 'TIME') as work_start_time ,
                            work_orders_r.workers_requested as workers_requested,
                            work_orders_r.workers_assigned as workers_assigned,
                            'Dispatched' as display_work_order_status,
                            'D' as work_order_status, 
                            (Select customer_jobs.job_name from customer_jobs Where customer_jobs.customer_job_id = work_orders_r.customer_job_id) as job_name,
                            work_orders_r.customer_job_id,
                            'Y' as Show_button,
(If isnull((Select hours_submitted from wo_electronic_forms 
where wo_electronic_forms.corp_code = work_orders_r.corp_code
     and wo_electronic_forms.loc_code = work_orders_r.loc_code
     and wo_electronic_forms.work_order_no = work_orders_r.work_order_no), '') = 'Y' Then
	(Select string(string(work_orders_r.corp_code), '\\', string(work_orders_r.loc_code ), '\\', sf_UniqueIdentifierToString(work_orders_r.work_order_no), '-', 
			Reverse(SubStr(Reverse(WO_ELECTRONIC_FORMS.agree_form_inst_id), 1, Locate(Reverse(WO_ELECTRONIC_FORMS.agree_form_inst_id), '-') - 1)) , '.pdf')
	   from wo_electronic_forms
	where wo_electronic_forms.corp_code = work_orders_r.corp_code
     and wo_electronic_forms.loc_code = work_orders_r.loc_code
     and wo_electronic_forms.work_order_no = work_orders_r.work_order_no) 
Endif) as ewo_pdf_file_name, 

(If Length(ewo_pdf_file_name) > 0 Then
	(select file_name from documents_welretro  where document_name = 'web app request')
Endif)  as ewo_url

                            FROM work_orders_r
                            WHERE work_orders_r.customer_no = ? "
                                    + dynamicClause2;

                    // ORDER BY refers to column positions, so 5 is work_date and 1 is
                    // work_order_no, both descending across the combined result. Inserting or
                    // moving a selected column in either branch changes what is sorted.
                    SQLString = SQLString + " union all " + udjSQLString + " order by 5 desc, 1 desc";

                    // Placeholders appear in this order: the first branch's customer_no, then
                    // dynamicClause1's values, then the second branch's customer_no, then
                    // dynamicClause2's values. For example, a job id plus corpCode "12-34" binds 8
                    // values: customerNo, job, 12, 34, customerNo, job, 12, 34. An invoiceNo
                    // search alone binds 3 values: customerNo, invoice, customerNo.
                    parameters.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.customerNo));
                    parameters.AddRange(parameters1);
                    parameters.Add(new ODBCParameter(OdbcType.Text, _WorkOrdersCriteria.customerNo));
                    parameters.AddRange(parameters2);

                    // "GetWorkOrders" is passed as the call's label. The null-conditional ?.Output
                    // leaves the list null if the call returns null.
                    _GetWorkOrdersOutput._WorkOrdersOutput = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel<WorkOrderOutput>(new DataManagerRequest()
                    {
                        SQL = SQLString,
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        SQLParameters = parameters,
                        ProjectName = ProjectNames.ZalreRo_REST
                    }, "GetWorkOrders")?.Output;
                }

            }
            catch (Exception _err)
            {
                _WorkOrdersOutput.ErrorMessage = _err.Message;
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }

            return _GetWorkOrdersOutput;
        }

        /// <summary>
        /// Returns the rows produced by the stored procedure sp_GetCustomerContactOffices for the
        /// caller's PortalUserId. An empty or null id skips the query and returns an output whose
        /// list was never assigned. A null _LoginCriteria throws NullReferenceException while the
        /// parameter list is built, and the catch rethrows it.
        /// </summary>
        public static CustomerContactOfficesOutput GetCustomerContactOffices(LoginCriteria _LoginCriteria)
        {

            CustomerContactOfficesOutput _GetCustomerContactOfficesOutput = new CustomerContactOfficesOutput();
            string GetCustomerContactOfficesQuery = "";


            try
            {
                // The single parameter is built before the emptiness check. The ?? "" guard only
                // matters when the check that follows would skip the query anyway.
                List<ODBCParameter> parameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.Text, _LoginCriteria.PortalUserId??"")
                };
                if (!string.IsNullOrEmpty(_LoginCriteria.PortalUserId))
                {
                    // The one '?' is the stored procedure's argument and is bound to PortalUserId.
                    // The query selects the procedure's named result columns rather than using *.
                    GetCustomerContactOfficesQuery =
                                        "  select  " +
                                        "    corp_code," +
                                        "    loc_code," +
                                        "    unique_id," +
                                        "    corporation_name," +
                                        "    location_name," +
                                        "    customer_no_string," +
                                        "    customer_name," +
                                        "    customer_contact_id_string," +
                                        "    first_name," +
                                        "    last_name," +
                                        "    portal_user_type_id," +
                                        "    user_access_type," +
                                        "    portal_email," +
                                        "    portal_userid," +
                                        "    most_recent_activity_date" +
                                        "    from sp_GetCustomerContactOffices(?) ";


                    // "GetCustomerContactOffices" is passed as the call's label. A null result
                    // from the call leaves the list null.
                    _GetCustomerContactOfficesOutput._CustomerContactOfficeOutput = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel
                                <CustomerContactOfficeOutput>(new DataManagerRequest()
                                    {
                                        SQL = GetCustomerContactOfficesQuery,
                                        DSN = DataManagerFunctions.ZalreRoDSN,
                                        SQLParameters = parameters,
                                        ProjectName = ProjectNames.ZalreRo_REST
                                    }, "GetCustomerContactOffices")
                                ?.Output;
                }



            }
            catch (Exception _err)
            {
                // The exception is rethrown unchanged, so callers handle every failure.
                throw;
            }

            return _GetCustomerContactOfficesOutput;
        }
        /// <summary>
        /// Lists employees on the customer's work orders for one corp and loc, combining
        /// work_orders with work_orders_r. If anything throws, the exception is rethrown to the
        /// caller.
        /// </summary>
        public static ScheduledEmployeesOutput GetScheduledEmployees(ScheduledEmployeesCriteria _ScheduledEmployeesCriteria)
        {
            ScheduledEmployeesOutput _ScheduledEmployeesOutput = new ScheduledEmployeesOutput();
            string _query = "";

            try
            {
                // The first branch joins work_orders to wo_employee, which gives one row per
                // employee on each type 'S' order that has no work_orders_r row. It always
                // includes status D and adds P only when showAllEmployees is true. shift_status
                // reads the aliased statuses: D gives 'Dispatched', O gives 'Assigned', and P
                // gives 'Shift Completed' only when the employee's own status is also P. An order
                // number filter is appended only when workOrderNo has non-whitespace text.
                _query =  @"
                            Select 
                            work_orders.work_order_no,
                            sf_UniqueIdentifierToString(work_orders.work_order_no) as work_order_no_string,
                            work_orders.work_date as work_date,
                            sf_formatentity(work_orders.work_date, 'DATE_Mmm DD, YYYY') as work_order_date,
                            DayName(work_orders.work_date) as work_day,
                            sf_formatentity(work_orders.work_start_time, 'TIME') as work_start_time ,
                            sf_formatentity(work_orders.work_date,'DATE_DddMMDDYY') as shortDateWorkDate,   
                            sf_formatentity(work_orders.work_start_time,'TIME') as shortimeWorkDate,
                            (Select customer_jobs.job_name from customer_jobs Where customer_jobs.customer_job_id = work_orders.customer_job_id) as job_name,
                            work_orders.customer_job_id,
							sf_getemployeename3(employee_id, 'T', 0, 1) as employee_name,
							( case work_orders.dispatch_method
  							when 'PRINT' then 'Print'
							when 'ELINK' then 'Electronic WO'
							when 'LFC' then 'LF Connect'  End )  as dispatch_method,
DATEFORMAT(string(work_orders.work_date, ' ', work_orders.work_start_time),'Ddd Mmm Dd, YYYY HH:MM AA') as work_day_time_formatted,
work_orders.work_order_status as wo_status,
wo_employee.wo_employee_status as wo_employee_status,
                            (case
when wo_status = 'O' then 'Assigned'
when wo_status = 'D' then 'Dispatched'
when wo_status = 'P' then
(case
when wo_employee_status = 'P' then 'Shift Completed'
else 'Assigned'
end)
end) as shift_status

                            FROM work_orders, wo_employee
                            WHERE  
wo_employee.work_order_no = work_orders.work_order_no
			                and work_order_type_ind = 'S'
                            and (select count(*) from work_orders_r where work_orders_r.work_order_no = work_orders.work_order_no) = 0
                            and work_orders.customer_no = ? and work_orders.loc_code = ? and work_orders.corp_code = ?  and ( work_order_status = 'D' " +
   (_ScheduledEmployeesCriteria.showAllEmployees ? " or work_order_status = 'P' " : "") +
                            @"  ) 
" + (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria.workOrderNo) ? "AND work_orders.work_order_no = ?" : "") +
                            @"
                           ";

                // Without a work order number, a date window applies. Each bound is replaced on
                // its own by Date(?) when supplied and otherwise defaults to today minus 30 days
                // or today plus 7 days. For example, giving only dateTo selects from 30 days ago
                // through that date. A job filter is added only when customerJobId is present.
                if (string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria.workOrderNo)) {
                    _query += @"
and work_orders.work_date between " + (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.dateFrom) ? "Date(?) " : "DateAdd(day, -30, today())") +
                            " and  " + (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.dateTo) ? "Date(?) " : "DateAdd(day,  7, today())") + @"
" + (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.customerJobId) ? "AND work_orders.customer_job_id = ? " : "") + @" 
                            ";
                }

                // The second branch reads work_orders_r joined to wo_employee_r and reports every
                // row as dispatched by 'Electronic WO', with wo_status 'O', employee status 'A'
                // and shift_status 'Dispatched'. It applies no status or type filter, only
                // customer, location and corp plus the optional order number.
                _query += @"
union all Select 
                            work_orders_r.work_order_no,
                            sf_UniqueIdentifierToString(work_orders_r.work_order_no) as work_order_no_string,
                            work_orders_r.work_date as work_date,
                            sf_formatentity(work_orders_r.work_date, 'DATE_Mmm DD, YYYY') as work_order_date,
                            DayName(work_orders_r.work_date) as work_day,
                            sf_formatentity(work_orders_r.work_start_time, 'TIME') as work_start_time ,
                            sf_formatentity(work_orders_r.work_date,'DATE_DddMMDDYY') as shortDateWorkDate,   
                            sf_formatentity(work_orders_r.work_start_time,'TIME') as shortimeWorkDate,
                            (Select customer_jobs.job_name from customer_jobs Where customer_jobs.customer_job_id = work_orders_r.customer_job_id) as job_name,
                            work_orders_r.customer_job_id,
							sf_getemployeename3(employee_id, 'T', 0, 1) as employee_name,
			                'Electronic WO' as dispatch_method,
DATEFORMAT(string(work_orders_r.work_date, ' ', work_orders_r.work_start_time),'Ddd Mmm Dd, YYYY HH:MM AA') as work_day_time_formatted,
'O' as wo_status,
'A' as wo_employee_status,
'Dispatched' as shift_status
                            FROM work_orders_r, wo_employee_r
                            WHERE  
wo_employee_r.work_order_no = work_orders_r.work_order_no
			                and work_orders_r.customer_no = ? and work_orders_r.loc_code = ? and work_orders_r.corp_code = ?
" + (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria.workOrderNo) ? "AND work_orders_r.work_order_no = ?" : "") +
 @"
";
                // The same date and job rules are applied to the second branch. ORDER BY 3 desc, 6
                // desc sorts the whole union by work_date and then by the formatted
                // work_start_time text. It is appended only inside this block, so a query for one
                // workOrderNo has no ORDER BY.
                if (string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria.workOrderNo)) {
                    _query += @"
and work_orders_r.work_date between " + (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.dateFrom) ? "Date(?) " : "DateAdd(day, -30, today())") +
                            " and  " + (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.dateTo) ? "Date(?) " : "DateAdd(day,  7, today()) ") + @"
" + (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.customerJobId) ? "AND work_orders_r.customer_job_id = ? " : "") + @" 
order by 3 desc, 6 desc
";
                }

                // Values must follow the order of the placeholders: customer_no, loc_code,
                // corp_code, then either the order number or the optional dateFrom, dateTo and job
                // id. The same set is then repeated for the second branch. A null customer,
                // location or corp code binds an empty string instead.
                List<ODBCParameter> parameters = new List<ODBCParameter>();
                parameters.Add(new ODBCParameter(OdbcType.Text, _ScheduledEmployeesCriteria.customerNo ?? ""));
                parameters.Add(new ODBCParameter(OdbcType.Text, _ScheduledEmployeesCriteria.locCode ?? ""));
                parameters.Add(new ODBCParameter(OdbcType.Text, _ScheduledEmployeesCriteria.corpCode ?? ""));
                if (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria.workOrderNo)) {
                    // The work order number is passed through the C# sf_FormatEntity helper before
                    // binding. It is compared directly with work_order_no, with no database-side
                    // conversion.
                    parameters.Add(new ODBCParameter(OdbcType.Text, ZalreRoCommonFunctions.ZalreRoCommonFunctions.sf_FormatEntity(_ScheduledEmployeesCriteria.workOrderNo)));
                } else {
                    // dateFrom and dateTo are bound as VarChar for the Date(?) calls, and each is
                    // added only if its placeholder was emitted. For example, dateFrom plus
                    // customerJobId with no dateTo binds 5 values per branch, 10 in total.
                    if (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.dateFrom)) {
                        parameters.Add(new ODBCParameter(OdbcType.VarChar, _ScheduledEmployeesCriteria.dateFrom));
                    }
                    if (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.dateTo)) {
                        parameters.Add(new ODBCParameter(OdbcType.VarChar, _ScheduledEmployeesCriteria.dateTo));
                    }
                    if (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.customerJobId)) {
                        parameters.Add(new ODBCParameter(OdbcType.Text, _ScheduledEmployeesCriteria.customerJobId ?? ""));
                    }
                }
                // This block repeats the first branch's values for the second branch's
                // placeholders. Its conditions must stay identical to the query-building
                // conditions, or the values shift out of position.
                parameters.Add(new ODBCParameter(OdbcType.Text, _ScheduledEmployeesCriteria.customerNo ?? ""));
                parameters.Add(new ODBCParameter(OdbcType.Text, _ScheduledEmployeesCriteria.locCode ?? ""));
                parameters.Add(new ODBCParameter(OdbcType.Text, _ScheduledEmployeesCriteria.corpCode ?? ""));
                if (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria.workOrderNo)) {
                    parameters.Add(new ODBCParameter(OdbcType.Text, ZalreRoCommonFunctions.ZalreRoCommonFunctions.sf_FormatEntity(_ScheduledEmployeesCriteria.workOrderNo)));
                } else {
                    if (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.dateFrom)) {
                        parameters.Add(new ODBCParameter(OdbcType.VarChar, _ScheduledEmployeesCriteria.dateFrom));
                    }
                    if (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.dateTo)) {
                        parameters.Add(new ODBCParameter(OdbcType.VarChar, _ScheduledEmployeesCriteria.dateTo));
                    }
                    if (!string.IsNullOrWhiteSpace(_ScheduledEmployeesCriteria?.customerJobId)) {
                        parameters.Add(new ODBCParameter(OdbcType.Text, _ScheduledEmployeesCriteria.customerJobId ?? ""));
                    }
                }

                // "GetScheduledEmployees" is passed as the call's label. A null result leaves the
                // list null.
                _ScheduledEmployeesOutput._ScheduledEmployeesOutput = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel<ScheduledEmployeeOutput>(new DataManagerRequest() {
                    SQL = _query,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameters,
                    ProjectName = ProjectNames.ZalreRo_REST
                }, "GetScheduledEmployees")
                ?.Output;

            }
            catch (Exception _err)
            {
                // The exception is rethrown unchanged to the caller.
                throw;
            }

            // When the query runs, the result holds the list from ExecuteSELModel. No
            // work-order-count check or paging is applied here.
            return _ScheduledEmployeesOutput;

        }



    }

}
