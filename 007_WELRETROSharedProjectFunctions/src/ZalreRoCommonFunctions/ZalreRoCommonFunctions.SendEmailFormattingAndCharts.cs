/*
 * Sends an HTML email whose SMTP settings and sender address are read from the location's
 * configuration, converts location identifiers between a dashed form and a fixed 18-character
 * form, and builds chart series and dropdown values from ODBC queries. SendEmail first picks a
 * sender-address expression, splices it into a settings query, and then orders the ODBC parameters
 * to match that query's placeholders. GetChartData is the entry point for the charts: it routes on
 * CallerInd to one handler per chart. Each handler either runs its own SQL and maps the rows to
 * ChartData, or hands a per-day and a per-week query to GetChartDataForMultiSQL. Handler
 * exceptions are rethrown and become a failure response in GetChartData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using WELRETRO.Shared.CommonFunctions;
using System.Data.Odbc;

using WELRETRO.Shared.Models.New.Response.Common;
using ServiceRequest = WELRETRO.Shared.Models.New.Request;
using ServiceResponse = WELRETRO.Shared.Models.New.Response;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public static partial class ZalreRoCommonFunctions
    {
        /// <summary>
        /// Looks up the sender address and SMTP settings for either a corp/loc pair or a franchisor
        /// location id. It then sends the message through EmailFunctions.SendEmail, passing the QA
        /// sender and recipient values from DataManagerFunctions. Any exception, including one from
        /// the query, becomes a Failure BaseResponse rather than being thrown.
        /// </summary>
        private static BaseResponse SendEmail(int corpCode, int locCode, string locationStaffId, string FranchisorWSLocationId,
            string recipientEmail, string recipientName, string emailSubject, string emailBody, ServiceRequest.Common.EmailSender overrideOption)
        {
            try
            {
                // The body is always sent as HTML, straight from the string rather than from a
                // file. Sender and SMTP fields are filled in after the lookup below.
                var emailCriteria = new ServiceRequest.Common.SendEmailCriteria
                {
                    IsBodyHtml = true,
                    IsMessageinFile = false,
                    RecipientEmail = recipientEmail,
                    RecipientName = recipientName,
                    Subject = emailSubject,
                    RawMessage = emailBody
                };
                // This stays null when FranchisorWSLocationId and locationStaffId are both
                // non-blank, because neither branch below runs. parameter.ToList() then throws,
                // and the catch returns a Failure response.
                ServiceRequest.Common.ODBCParameter[] parameter = null;

                // The "~" is replaced with one sender-address column expression. It follows the
                // trailing comma after brand_name, so it becomes the last item in the select list.
                var sqlinfo1 =
                    @"
select
location_system_configuration.email_user_id,

location_system_configuration.email_user_password,
location_system_configuration.email_smtp_server,
location_system_configuration.email_requires_authentication,
location_system_configuration.email_smtp_port_no,
location_system_configuration.email_sender_ind,
brands.brand_name,

~
from corporation , location_info, location_system_configuration, brands
where 
location_system_configuration.corp_code = location_info.corp_code
and location_system_configuration.loc_code = location_info.loc_code
and brands.brand_id = location_info.brand_id";

                var senderEmail = "";
                // Staff reads the address from location_staff by the staff id, and Office reads
                // the location's own email_address. Any other option lets email_sender_ind decide
                // per location.
                if (overrideOption == ServiceRequest.Common.EmailSender.Staff)
                {
                    senderEmail = @"
Isnull((Select email from location_staff where location_staff_id = ?), '') as sender_email_address
";
                }
                else if (overrideOption == ServiceRequest.Common.EmailSender.Office)
                {
                    // Unlike the other two variants, this one has no placeholder. That is why its
                    // parameter list has the first entry removed further down.
                    senderEmail = @"
Isnull((Select email_address from location_info where location_info.corp_code = location_system_configuration.corp_code and location_info.loc_code = location_system_configuration.loc_code), '') as sender_email_address
";
                }
                else
                {
                    // 'O' uses the office address, 'S' uses the staff address looked up by the "?"
                    // placeholder, and any other value falls back to email_user_id. Isnull turns a
                    // missing address into an empty string.
                    senderEmail = @"
Isnull((If location_system_configuration.email_sender_ind = 'O' Then
(Select email_address from location_info where location_info.corp_code = location_system_configuration.corp_code and location_info.loc_code = location_system_configuration.loc_code)
Else
(If location_system_configuration.email_sender_ind = 'S' Then
(Select email from location_staff where location_staff_id = ?)
Else
email_user_id
Endif)
Endif), '') as sender_email_address
";
                }
                // The sender subquery sits in the select list, before the where clause. When it has
                // a "?", that is therefore the first placeholder, and the first parameter in each
                // list below fills it. The Office variant has none, so that parameter is dropped.
                sqlinfo1 = sqlinfo1.Replace("~", senderEmail);
                // A blank franchisor id means a lookup by corp and loc code. Otherwise the
                // location is found by location_id among corporations flagged as franchisors.
                if (string.IsNullOrWhiteSpace(FranchisorWSLocationId))
                {
                    sqlinfo1 +=
                     @"
        and location_info.corp_code = ?
        and location_info.loc_code = ?";
                    // The order must match the placeholders: staff id for the sender subquery,
                    // then corp code, then loc code. The office sender subquery has no
                    // placeholder, so the staff id is left out for it.
                    parameter = new ServiceRequest.Common.ODBCParameter[] {
                        new ServiceRequest.Common.ODBCParameter(DataManagerFunctions.GetOdbcType("VARCHAR"),
                                            locationStaffId),
                        new ServiceRequest.Common.ODBCParameter(DataManagerFunctions.GetOdbcType("INTEGER"), corpCode),
                        new ServiceRequest.Common.ODBCParameter(DataManagerFunctions.GetOdbcType("INTEGER"), locCode) };
                }
                else if (string.IsNullOrWhiteSpace(locationStaffId))
                {
                    // This branch runs only when a franchisor location id is given and the staff
                    // id is blank.
                    sqlinfo1 += @"
    and corporation.franchisor_flag = 'Y'
    and location_info.location_id = ?";
                    // An empty string fills the sender subquery's staff-id placeholder, since no
                    // staff id was supplied. The location id fills the last placeholder.
                    parameter = new ServiceRequest.Common.ODBCParameter[] {
                        new ServiceRequest.Common.ODBCParameter(DataManagerFunctions.GetOdbcType("VARCHAR"),
                                            ""),
                        new ServiceRequest.Common.ODBCParameter(DataManagerFunctions.GetOdbcType("VARCHAR"), FranchisorWSLocationId)
                    };
                }
                // The Office sender expression has no "?", so the leading staff-id parameter is
                // dropped. For a list built from corp/loc, that leaves corp code and then loc
                // code.
                if (overrideOption == ServiceRequest.Common.EmailSender.Office)
                {
                    // The null-conditional keeps a null list null. The ToList call below still
                    // fails on it.
                    parameter = parameter?.Skip(1).ToArray();
                }
                ///////////////////Get Sender details

                var emailDetails = DataManagerFunctions.ExecuteSELModel<ServiceRequest.Common.SenderEmailDetail>(new ServiceRequest.Common.DataManagerRequest()
                {
                    SQL = sqlinfo1,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameter.ToList(),
                    ProjectName = ServiceRequest.Common.ProjectNames.FranconnectMobile
                }, "SendEmail")?.Output?.FirstOrDefault();

                // FirstOrDefault yields null when no configuration row matches, so every field
                // falls back to an empty string. The only exception is EnableSSL, which falls back
                // to "N".
                emailCriteria.SenderName = emailDetails?.brand_name ?? "";
                emailCriteria.SenderEmail = emailDetails?.sender_email_address ?? "";
                // EnableSSL is taken from the email_requires_authentication column, not from a
                // separate SSL setting.
                emailCriteria.EnableSSL = emailDetails?.email_requires_authentication ?? "N";
                emailCriteria.Host = emailDetails?.email_smtp_server ?? "";
                emailCriteria.Port = emailDetails?.email_smtp_port_no ?? "";
                emailCriteria.UserName = emailDetails?.email_user_id ?? "";
                emailCriteria.Password = emailDetails?.email_user_password ?? "";

                return EmailFunctions.SendEmail(emailCriteria, DataManagerFunctions.QASenderEmail, DataManagerFunctions.QASenderName,
                                    DataManagerFunctions.QARecipientEmail, DataManagerFunctions.QARecipientName);
            }
            catch (Exception ex)
            {
                // Reports the innermost exception's message when there is one.
                return new BaseResponse() { ResponseCode = ServiceStatus.Failure, ErrorMessage = ex.GetBaseException()?.Message ?? ex.Message };
            }
        }

        /// <summary>
        /// Turns a dashed id "corp-loc-number" into an 18-character string by zero-padding the
        /// parts to 3, 3 and 12 characters. For example, "1-2-345" becomes "001002000000000345".
        /// Any input that does not have exactly two dashes returns an empty string.
        /// </summary>
        public static string sf_FormatEntity(string formattedID)
        {
            // A null input makes the Count call throw, and the catch returns an empty string.
            try
            {
                //Determine how many dashes are in the formatted id
                if (formattedID.Count(c => c == '-') != 2)
                {
                    //No dashes or dashes > 2, return empty string
                    return ("");
                }
                //Determine corp code
                string sCorpCode = formattedID.Substring(0, formattedID.IndexOf("-"));
				// Each cut removes the part just read along with its dash. The remaining text
				// always starts with the next part.
				formattedID = formattedID.Substring(formattedID.IndexOf("-") + 1);

                string sLocCode = formattedID.Substring(0, formattedID.IndexOf("-"));
				formattedID = formattedID.Substring(formattedID.IndexOf("-") + 1);

                // Only two dashes exist, so what remains after the second cut is the location
                // number.
                string sLocNo = formattedID;

                // Padding only lengthens a part, so a part already at or over its width is kept as
                // it is.
                while (sCorpCode.Length < 3)
                {
                    sCorpCode = "0" + sCorpCode;
                }

                while (sLocCode.Length < 3)
                {
                    sLocCode = "0" + sLocCode;
                }

                while (sLocNo.Length < 12)
                {
                    sLocNo = "0" + sLocNo;
                }

                formattedID = sCorpCode + sLocCode + sLocNo;
                // Any over-long part pushes the total past 18, and the result is then rejected.
                // For example, "1234-2-345" pads to 19 characters and returns "".
                if (formattedID.Length == 18)
                    return (formattedID);
                else
                    return ("");
            }
            catch
            {
                return ("");
            }
        }

        /// <summary>
        /// Reverses sf_FormatEntity by splitting an 18-character id into 3, 3 and 12 characters and
        /// stripping leading zeros. For example, "001002000000000345" becomes "1-2-345". Any other
        /// length returns an empty string.
        /// </summary>
        public static string sf_UniqueIdentifierToString(string longID)
        {
            try
            {
                string sCorpCode;
                string sLocCode;
                string sLocNo;

                // A null longID throws here, and the catch returns an empty string.
                if (longID.Length != 18)
                    return ("");

                sCorpCode = longID.Substring(0, 3);
                sLocCode = longID.Substring(3, 3);
                sLocNo = longID.Substring(6);

                // A part that is all zeros trims down to nothing. For example, a corp code "000"
                // gives "-2-345".
                sCorpCode = sCorpCode.TrimStart(new Char[] { '0' });
                sLocCode = sLocCode.TrimStart(new Char[] { '0' });
                sLocNo = sLocNo.TrimStart(new Char[] { '0' });

                return (sCorpCode + "-" + sLocCode + "-" + sLocNo);
            }
            catch
            {
                return ("");
            }
        }

        #region LFConnect Chart
        /// <summary>
        /// Dispatches on input.CallerInd to the matching chart handler. The match is exact and
        /// case-sensitive. An unknown indicator returns ResponseCode "F" with a message naming it.
        /// </summary>
        public static ServiceResponse.ZalreRo.ChartResponse GetChartData(ServiceRequest.ZalreRo.ChartWCFRequest input)
        {
            try
            {
                ServiceResponse.ZalreRo.ChartResponse _getData = null;
                switch (input.CallerInd)
                {
                    case "EmployeeAdaption":
                        _getData = LFConnectEmployeeAdaptionChartData(input);
                        break;
                    case "CustomerAdaption":
                        _getData = LFConnectCustomerAdaptionChartData(input);
                        break;
                    case "AssignedShifts":
                        _getData = LFConnectAssignedShiftsChartData(input);
                        break;
                    case "UsageIncrease":
                        _getData = LFConnectUsageIncreaseChartData(input);
                        break;
                    case "TimeApprovals":
                        _getData = LFConnectTimeApprovalsChartData(input);
                        break;
                    case "IntelligentMatchingUsage":
                        _getData = LFConnectIntelligentMatchingUsageChartData(input);
                        break;
                    default:
                        return new ServiceResponse.ZalreRo.ChartResponse()
                        {
                            ErrorDescription = "No Matching Indicator for: " + input.CallerInd,
                            ResponseCode = "F"
                        };
                }

                // Returns whatever the handler built. The handlers rethrow their exceptions, so a
                // failure in one of them lands in the catch below.
                return _getData;
            }
            catch (Exception ex)
            {
                // Converts any handler or query exception into an "F" response carrying the
                // innermost error message.
                return new ServiceResponse.ZalreRo.ChartResponse()
                {
                    ResponseCode = "F",
                    ErrorDescription = ex.GetBaseException()?.Message ?? ex.Message
                };
            }
        }

        /// <summary>
        /// Runs the SQL text that SqlManagerRequest.getSql returns for the caller indicator. It
        /// uses the DSN, project name and parameters given in the request. There is no try block
        /// here, so query exceptions reach the caller.
        /// </summary>
        public static ServiceResponse.Common.LoadDropdownResponse GetDropDown(ServiceRequest.SqlManagerRequest _SQLManagerRequest)
        {
            ServiceResponse.Common.LoadDropdownResponse _Response = new ServiceResponse.Common.LoadDropdownResponse();
            string _sql = "";
            _sql = ServiceRequest.SqlManagerRequest.getSql(_SQLManagerRequest.CallerInd);
            // DropdownValues is null when the query result or its Output is null.
            _Response.DropdownValues = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel<ServiceResponse.Common.DropdownValues>(new ServiceRequest.Common.DataManagerRequest()
            {
                SQL = _sql,
                DSN = _SQLManagerRequest.DSN,
                ProjectName = _SQLManagerRequest.ProjectName,
                SQLParameters = _SQLManagerRequest.SQLParameters
            }, "GetDropDown")?.Output?.ToArray();
            return _Response;
        }

        #region Charts

        #region Intelligent Usage
        /// <summary>
        /// Counts LFC-dispatched work orders for one corp and loc over a date range. Both query
        /// variants go to GetChartDataForMultiSQL.
        /// </summary>
        private static ServiceResponse.ZalreRo.ChartResponse LFConnectIntelligentMatchingUsageChartData(ServiceRequest.ZalreRo.ChartWCFRequest input)
        {
            try
            {
                // This query has one row per work date. total_count counts all LFC work-order rows
                // on that date. actual_count counts distinct LFC work orders in the row's period
                // that have at least one position with a qualified-employee entry. The
                // placeholders are corp code, loc code, date from and date to, in that order.
                string _sql = @"
Select work_date as period_start,
		work_date as period_end,

		(Select count(distinct sub.work_order_no)
			from work_orders sub, wo_positions sub2, wo_employee_qualified sub3
			where sub.corp_code = work_orders.corp_code
			and sub.loc_code = work_orders.loc_code
			and sub.work_order_no = sub2.work_order_no
			and sub2.wo_position_id = sub3.wo_position_id 
			and sub.dispatch_method ='LFC'
			and sub.work_date between period_start and period_end) as actual_count,

		count(*) as total_count

	from work_orders 
	where   work_orders.corp_code = ? 
	and work_orders.loc_code = ?
	and work_date between ? and ?
	and work_orders.dispatch_method ='LFC'
	group by work_orders.corp_code, work_orders.loc_code, work_date
	order by period_end;
";

                // This query computes the same counts per corporate week, using the week start and
                // end date functions. The subquery's period_start and period_end therefore cover
                // the whole week.
                string __sql = @"
Select sf_GetCorpWeekStartDate(work_orders.corp_code, work_date) as period_start,
		sf_GetCorpWeekEndDate(work_orders.corp_code, work_date) as period_end,

		(Select count(distinct sub.work_order_no)
			from work_orders sub, wo_positions sub2, wo_employee_qualified sub3
			where sub.corp_code = work_orders.corp_code
			and sub.loc_code = work_orders.loc_code
			and sub.work_order_no = sub2.work_order_no
			and sub2.wo_position_id = sub3.wo_position_id 
			and sub.dispatch_method ='LFC'
			and sub.work_date between period_start and period_end) as actual_count,

		count(*) as total_count

	from work_orders 
	where   work_orders.corp_code = ? 
	and work_orders.loc_code = ?
	and work_date between ? and ?
	and work_orders.dispatch_method ='LFC'
	group by work_orders.corp_code, work_orders.loc_code, sf_GetCorpWeekStartDate(work_orders.corp_code, work_date), sf_GetCorpWeekEndDate(work_orders.corp_code, work_date) 
	order by period_end;
";

                return GetChartDataForMultiSQL(input, _sql, __sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Intelligent Usage
        #region Customer Adaption

        /// <summary>
        /// Compares customers served through LFC dispatch with all customers served, per day or per
        /// corporate week.
        /// </summary>
        private static ServiceResponse.ZalreRo.ChartResponse LFConnectCustomerAdaptionChartData(ServiceRequest.ZalreRo.ChartWCFRequest input)
        {
            try
            {
                // actual_count counts distinct customers with LFC work orders in the period.
                // total_count counts distinct customer and dispatch-method pairs across all
                // methods. A customer with both an LFC order and another order on the same date
                // counts once in actual_count and twice in total_count.
                string _sql = @"
                Select work_date as period_start,
		 work_date as period_end,
		(Select count(distinct sub.customer_no)
		from work_orders sub
		where sub.corp_code = work_orders.corp_code
		and sub.loc_code = work_orders.loc_code
		and sub.dispatch_method ='LFC'
		and sub.work_date between period_start and period_end) as actual_count,
		count(distinct string(customer_no, dispatch_method)) as total_count
from work_orders 
where   work_orders.corp_code = ? 
and work_orders.loc_code = ?
and work_date between ? and ?
group by work_orders.corp_code, work_orders.loc_code, work_orders.work_date
order by period_end;
                ";

                // This is the weekly form. Its placeholder order is the same as the daily query:
                // corp code, loc code, date from, date to.
                string __sql = @"
                Select sf_GetCorpWeekStartDate(work_orders.corp_code, work_date) as period_start,
		 sf_GetCorpWeekEndDate(work_orders.corp_code, work_date) as period_end,
		(Select count(distinct sub.customer_no)
		from work_orders sub
		where sub.corp_code = work_orders.corp_code
		and sub.loc_code = work_orders.loc_code
		and sub.dispatch_method ='LFC'
		and sub.work_date between period_start and period_end) as actual_count,
		count(distinct string(customer_no, dispatch_method)) as total_count
from work_orders 
where   work_orders.corp_code = ?
and work_orders.loc_code = ?
and work_date between ? and ?
group by work_orders.corp_code, work_orders.loc_code, sf_GetCorpWeekStartDate(work_orders.corp_code, work_date), sf_GetCorpWeekEndDate(work_orders.corp_code, work_date) 
order by period_end;
                ";
                return GetChartDataForMultiSQL(input, _sql, __sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Customer Adaption
        #region Employee Adaption
        /// <summary>
        /// Compares employees working LFC-dispatched orders with all employees assigned, per day or
        /// per corporate week.
        /// </summary>
        private static ServiceResponse.ZalreRo.ChartResponse LFConnectEmployeeAdaptionChartData(ServiceRequest.ZalreRo.ChartWCFRequest input)
        {
            try
            {
                // The rows join work_orders to wo_employee. total_count counts distinct employee
                // and dispatch-method pairs, so one employee on LFC and non-LFC orders in the same
                // group counts twice. actual_count counts distinct employees on LFC orders in the
                // period.
                string _sql = @"
                Select work_date as period_start,
		work_date as period_end,
		(Select count(distinct sub1.employee_id)
		from work_orders sub, wo_employee sub1
		where sub.corp_code = work_orders.corp_code
		and sub.loc_code = work_orders.loc_code
		and sub.work_order_no = sub1.work_order_no
		and sub.dispatch_method ='LFC'
		and sub.work_date between period_start and period_end) as actual_count,
		count(distinct string(employee_id, dispatch_method)) as total_count

from work_orders , wo_employee
where   work_orders.corp_code = ? 
and work_orders.work_order_no = wo_employee.work_order_no
and work_orders.loc_code = ?
and work_date between ? and ?
group by work_orders.corp_code, work_orders.loc_code, work_date
order by period_end;
                ";

                string __sql = @"
                Select sf_GetCorpWeekStartDate(work_orders.corp_code, work_date) as period_start,
		sf_GetCorpWeekEndDate(work_orders.corp_code, work_date) as period_end,
		(Select count(distinct sub1.employee_id)
		from work_orders sub, wo_employee sub1
		where sub.corp_code = work_orders.corp_code
		and sub.loc_code = work_orders.loc_code
		and sub.work_order_no = sub1.work_order_no
		and sub.dispatch_method ='LFC'
		and sub.work_date between period_start and period_end) as actual_count,
		count(distinct string(employee_id, dispatch_method)) as total_count

from work_orders , wo_employee
where   work_orders.corp_code = ?
and work_orders.work_order_no = wo_employee.work_order_no
and work_orders.loc_code = ?
and work_date between ? and ?
group by work_orders.corp_code, work_orders.loc_code, sf_GetCorpWeekStartDate(work_orders.corp_code, work_date), sf_GetCorpWeekEndDate(work_orders.corp_code, work_date) 
order by period_end;
                ";
                return GetChartDataForMultiSQL(input, _sql, __sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Employee Adaption
        #region Assigned Shifts 
        /// <summary>
        /// Builds a total-only series of LFC shift counts. ActualCount is left null on every point.
        /// </summary>
        private static ServiceResponse.ZalreRo.ChartResponse LFConnectAssignedShiftsChartData(ServiceRequest.ZalreRo.ChartWCFRequest input)
        {
            try
            {
                // The first two placeholders feed DateDiff. A range under 14 days groups by work
                // date, and a longer range groups by the corporate week end date. The inner query
                // computes sf_GetLFCShiftsCount once per work date and days_requested group, and
                // the outer query sums those values per period.
                var sql = @"
select period, 
		sum(total_count) as total_count
    from(
select 
	(If DateDiff(day, ?, ?) < 14  Then
		work_date
	Else
		sf_GetCorpWeekEndDate(work_orders.corp_code, work_date)
	Endif) as period,
	sf_GetLFCShiftsCount(  work_orders.corp_code, work_orders.loc_code, work_orders.work_date, days_requested) as total_count
 from work_orders, wo_employee
where work_orders.work_order_no = wo_employee.work_Order_no
and work_orders.corp_code = ? 
and work_orders.loc_code = ?
and work_date between ? and ?
group by work_orders.corp_code, work_orders.loc_code, work_date, days_requested) 
as DT( period, total_count) 
group by period
order by period;
                ";

                // The six parameters must follow the placeholder order: date from and date to for
                // DateDiff, then corp code, loc code, date from and date to for the filter. All of
                // them are sent as VarChar.
                var _Response = DataManagerFunctions.ExecuteSELDataSet(new ServiceRequest.Common.DataManagerRequest()
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ServiceRequest.Common.ProjectNames.DoseControl,
                    SQL = sql,
                    SQLParameters = new List<ServiceRequest.Common.ODBCParameter>() {
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.DateFrom),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.DateTo),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.ChartCorpCode),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.ChartLocCode),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.DateFrom),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.DateTo)
                    }
                }, "LFConnectAssignedShiftsChartData");
                // Only the first table of the result set is read. Each row's period and total
                // become strings.
                return new ServiceResponse.ZalreRo.ChartResponse()
                {
                    ResponseCode = "S",
                    ResponseObjectList = _Response.Output.Tables[0].Rows.Cast<DataRow>().Select(x => new ServiceResponse.ZalreRo.ChartData()
                    {
                        Period = x["period"].ToString(),
                        ActualCount = null,
                        TotalCount = x["total_count"].ToString()
                    }).ToList()
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Assigned Shifts
        #region Usage Increase
        /// <summary>
        /// Builds a series comparing LFC shift counts with total requested shifts, by day for
        /// ranges under 14 days and otherwise by corporate week end.
        /// </summary>
        private static ServiceResponse.ZalreRo.ChartResponse LFConnectUsageIncreaseChartData(ServiceRequest.ZalreRo.ChartWCFRequest input)
        {
            try
            {
                // The column list DT(period, total_shifts, lfc_count) renames the inner columns by
                // position. total_shifts therefore holds sf_GetLFCShiftsCount, and lfc_count holds
                // employee count times days_requested. As a result, the outer actual_count is the
                // LFC shift sum and total_count is the requested-shift sum. For example, 3
                // employee rows with days_requested 2 add 6 to total_count.
                string _sql = @"
Select 	period, 
			sum(total_shifts) as actual_count, 
			sum(lfc_count) as total_count
    from(

Select 
	(If DateDiff(day, ?, ?) < 14  Then
		work_date
	Else
		sf_GetCorpWeekEndDate(work_orders.corp_code, work_date)
	Endif) as period,
	sf_GetLFCShiftsCount(  work_orders.corp_code, work_orders.loc_code, work_orders.work_date, days_requested) as actual_count,
	Count(employee_id) * days_requested as total_count

from work_orders, wo_employee
where work_orders.work_order_no = wo_employee.work_Order_no
  and work_orders.corp_code = ? 
  and work_orders.loc_code = ?
  and work_date between  ? and ?

group by work_orders.corp_code, work_orders.loc_code, work_date, days_requested) 
as DT( period, total_shifts, lfc_count) 
group by period
order by period;
                ";

                // These parameters use the same six-placeholder order as the assigned-shifts
                // query.
                var _Response = DataManagerFunctions.ExecuteSELDataSet(new ServiceRequest.Common.DataManagerRequest()
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ServiceRequest.Common.ProjectNames.DoseControl,
                    SQL = _sql,
                    SQLParameters = new List<ServiceRequest.Common.ODBCParameter>() {
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.DateFrom),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.DateTo),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.ChartCorpCode),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.ChartLocCode),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.DateFrom),
                        new ServiceRequest.Common.ODBCParameter(OdbcType.VarChar, input.DateTo)
                    }
                }, "LFConnectUsageIncreaseChartData");
                // Both counts are converted to strings. Period holds either a work date or a week
                // end date, depending on the range length.
                return new ServiceResponse.ZalreRo.ChartResponse()
                {
                    ResponseCode = "S",
                    ResponseObjectList = _Response.Output.Tables[0].Rows.Cast<DataRow>().Select(x => new ServiceResponse.ZalreRo.ChartData()
                    {
                        Period = x["period"].ToString(),
                        ActualCount = x["actual_count"].ToString(),
                        TotalCount = x["total_count"].ToString()
                    }).ToList()
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Usage Increase
        #region Time Approvals
        /// <summary>
        /// Compares paid LFC employees whose records have lfc_synchronized 'N' with all paid LFC
        /// employees. Only rows with a paid date are counted in either figure.
        /// </summary>
        private static ServiceResponse.ZalreRo.ChartResponse LFConnectTimeApprovalsChartData(ServiceRequest.ZalreRo.ChartWCFRequest input)
        {
            try
            {
                // The daily query names its date column period and matches the subquery on
                // equality with it. It has no period_start or period_end columns. total_count
                // counts distinct employees on paid LFC rows for the date.
                string _sql = @"
                Select work_date as period,
		(Select count(distinct sub1.employee_id)
		from work_orders sub, wo_employee sub1
		where sub.corp_code = work_orders.corp_code
		and sub.loc_code = work_orders.loc_code
		and sub.work_order_no = sub1.work_order_no
		and sub.dispatch_method ='LFC'
		and sub1.lfc_synchronized  = 'N'
		and sub1.paid_date is not null
		and sub.work_date = period) as actual_count,
		count(distinct string(employee_id, dispatch_method)) as total_count

	from work_orders , wo_employee
	where   work_orders.corp_code = ? 
	and work_orders.work_order_no = wo_employee.work_order_no
	and work_orders.loc_code = ?
	and work_date between ? and ?
	and work_orders.dispatch_method ='LFC'
	and wo_employee.paid_date is not null
	group by work_orders.corp_code, work_orders.loc_code, work_date
	order by period;
                ";

                // The weekly form bounds the subquery by the week's period_start and period_end.
                // Its parameters are corp code, loc code, date from and date to.
                string __sql = @"
                Select sf_GetCorpWeekStartDate(work_orders.corp_code, work_date) as period_start,
		sf_GetCorpWeekEndDate(work_orders.corp_code, work_date) as period_end,
		(Select count(distinct sub1.employee_id)
		from work_orders sub, wo_employee sub1
		where sub.corp_code = work_orders.corp_code
		and sub.loc_code = work_orders.loc_code
		and sub.work_order_no = sub1.work_order_no
		and sub.dispatch_method ='LFC'
		and sub1.lfc_synchronized  = 'N'
		and sub1.paid_date is not null
		and sub.work_date between period_start and period_end) as actual_count,
		count(distinct string(employee_id, dispatch_method)) as total_count

	from work_orders , wo_employee
	where   work_orders.corp_code = ? 
	and work_orders.work_order_no = wo_employee.work_order_no
	and work_orders.loc_code = ?
	and work_date between ? and ?
	and work_orders.dispatch_method ='LFC'
	and wo_employee.paid_date is not null
	group by work_orders.corp_code, work_orders.loc_code, sf_GetCorpWeekStartDate(work_orders.corp_code, work_date), sf_GetCorpWeekEndDate(work_orders.corp_code, work_date) 
	order by period_end;
                ";
                // Both queries go to GetChartDataForMultiSQL with the same input.
                return GetChartDataForMultiSQL(input, _sql, __sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Time Approvals
        #endregion Charts

        #endregion LFConnect Chart
    }
}
