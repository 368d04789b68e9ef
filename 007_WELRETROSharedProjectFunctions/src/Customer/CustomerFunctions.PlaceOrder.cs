/*
 * Places a customer's pending order: it checks the caller's access rights, writes one
 * pending_orders row and one pending_order_positions row per requested position, then emails a
 * confirmation built from a template. Each insert builds its column list and its parameter list
 * from the same null tests, so columns and values stay in step. The order id from
 * GetNextPrimaryKeyId is shared by the header insert, every position insert, both email queries
 * and the response. Any exception, including a failed int.Parse of corp_code or loc_code, is
 * caught and returned as a Fail response instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Web;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Customer;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        /// <summary>
        /// Returns a failed response at the first step that goes wrong; on success the output list
        /// holds one entry with the raw and the formatted pending order id.
        /// </summary>
        public static Models.New.Response.Customer.PlaceOrderResponse PlaceOrder(Models.New.Request.Customer.PlaceOrderRequest request)
        {
            // The catch below covers parsing, database and email steps alike, so callers always
            // get a response object back.
            try
            {
                #region Access Rights 

                // The access check runs with the customer contact id, or an empty string when the
                // request or criteria is null, against the Place_Order_pg security name with
                // caller type "C".
                var accessRightsResponse = CheckAccessRights<Models.New.Response.Customer.PlaceOrderResponse>(new Models.New.Request.Portal.GetPortalAccessRightsRequest
                {
                    EntityId = request?.PlaceOrderCriteria?.CustomerContactId ?? "",
                    CallerInd = "C",
                    SecurityAccessName = "Place_Order_pg"
                });

                // A null or failed access result is handed back unchanged, so its error message
                // reaches the caller as is.
                if (accessRightsResponse == null || accessRightsResponse.ResponseCode == Models.New.Response.Common.ServiceStatus.Fail)
                    return accessRightsResponse;

                #endregion

                var criteria = request?.PlaceOrderCriteria;

                // An order with no positions is rejected before any key is taken or any row is
                // written.
                if (criteria?.PendingOrderPositionList == null || criteria.PendingOrderPositionList.Count == 0)
                {
                    return new Models.New.Response.Customer.PlaceOrderResponse
                    {
                        ResponseCode = Models.New.Response.Common.ServiceStatus.Fail,
                        ErrorMessage = "Pending orders must contain at least one position"
                    };
                }


                // Each optional column is written with its trailing comma only when its value is
                // non-null; work_order_comments closes the list with no comma because its
                // parameter is never null. The "*" is a marker later swapped for the placeholder
                // list.
                string sql = @"
                insert into pending_orders (
pending_order_id,
" + (criteria?.corp_code == null ? "" : "corp_code,") + @"
" + (criteria?.loc_code == null ? "" : "loc_code,") + @"
" + (criteria?.work_start_date == null ? "" : "work_start_date,") + @"
" + (criteria?.work_end_date == null ? "" : "work_end_date,") + @"
" + (criteria?.work_start_time == null ? "" : "work_start_time,") + @"
" + (criteria?.work_end_time == null ? "" : "work_end_time,") + @"
" + (criteria?.work_days == null ? "" : "work_days,") + @"
" + (criteria?.days_requested == null ? "" : "days_requested,") + @"
" + (criteria?.hours_requested == null ? "" : "hours_requested,") + @"
" + (criteria?.workers_requested == null ? "" : "workers_requested,") + @"
" + (criteria?.CustomerNo == null ? "" : "customer_no,") + @"
" + (criteria?.customer_job_id == null ? "" : "customer_job_id,") + @"
" + (criteria?.job_name == null ? "" : "job_name,") + @"
" + (criteria?.job_address_1 == null ? "" : "job_address_1,") + @"
" + (criteria?.job_address_2 == null ? "" : "job_address_2,") + @"
" + (criteria?.job_city == null ? "" : "job_city,") + @"
" + (criteria?.job_state == null ? "" : "job_state,") + @"
" + (criteria?.job_postal_code == null ? "" : "job_postal_code,") + @"
" + (criteria?.report_to_id == null ? "" : "report_to_id,") + @"
" + (criteria?.report_to_first_name == null ? "" : "report_to_first_name,") + @"
" + (criteria?.report_to_last_name == null ? "" : "report_to_last_name,") + @"
" + (criteria?.report_to_phone == null ? "" : "report_to_phone,") + @"
" + (criteria?.report_to_email == null ? "" : "report_to_email,") + @"
" + (criteria?.hours_approved_by_id == null ? "" : "hours_approved_by_id,") + @"
" + (criteria?.hours_approved_by_first_name == null ? "" : "hours_approved_by_first_name,") + @"
" + (criteria?.hours_approved_by_last_name == null ? "" : "hours_approved_by_last_name,") + @"
" + (criteria?.hours_approved_by_phone == null ? "" : "hours_approved_by_phone,") + @"
" + (criteria?.hours_approved_by_email == null ? "" : "hours_approved_by_email,") + @"
" + (criteria?.submitted_time_zone == null ? "" : "submitted_time_zone,") + @"
work_order_comments)
values
(
*
)
";

                // corp_code and loc_code must parse as integers here; null or non-numeric text
                // throws and ends in the catch block.
                var pendingOrderId = DataManagerFunctions.GetNextPrimaryKeyId("pending_order_id", DataManagerFunctions.ZalreRoDSN, int.Parse(criteria?.corp_code), int.Parse(criteria?.loc_code));

                // Parameters must stay in the same order as the columns in the insert above, since
                // ODBC binds "?" markers by position and not by name.
                var odbcParameters = new List<ODBCParameter>
{
    new ODBCParameter(OdbcType.VarChar, pendingOrderId),
    new ODBCParameter(OdbcType.VarChar, criteria?.corp_code),
        new ODBCParameter(OdbcType.VarChar, criteria?.loc_code),
    new ODBCParameter(OdbcType.DateTime,  criteria?.work_start_date),
    new ODBCParameter(OdbcType.DateTime,  criteria?.work_end_date),
    new ODBCParameter(OdbcType.VarChar,  criteria?.work_start_time),
    new ODBCParameter(OdbcType.VarChar,  criteria?.work_end_time),
    new ODBCParameter(OdbcType.VarChar,  criteria?.work_days),
    new ODBCParameter(OdbcType.VarChar,  criteria?.days_requested),
    new ODBCParameter(OdbcType.VarChar,  criteria?.hours_requested),
    new ODBCParameter(OdbcType.VarChar,  criteria?.workers_requested),
    new ODBCParameter(OdbcType.VarChar,  criteria?.CustomerNo),
    new ODBCParameter(OdbcType.VarChar,  criteria?.customer_job_id),
    new ODBCParameter(OdbcType.VarChar,  criteria?.job_name),
    new ODBCParameter(OdbcType.VarChar,  criteria?.job_address_1),
    new ODBCParameter(OdbcType.VarChar,  criteria?.job_address_2),
    new ODBCParameter(OdbcType.VarChar,  criteria?.job_city),
    new ODBCParameter(OdbcType.VarChar,  criteria?.job_state),
    new ODBCParameter(OdbcType.VarChar,  criteria?.job_postal_code),
    new ODBCParameter(OdbcType.VarChar,  criteria?.report_to_id),
    new ODBCParameter(OdbcType.VarChar,  criteria?.report_to_first_name),
    new ODBCParameter(OdbcType.VarChar,  criteria?.report_to_last_name),
    new ODBCParameter(OdbcType.VarChar,  criteria?.report_to_phone),
    new ODBCParameter(OdbcType.VarChar,  criteria?.report_to_email),
    new ODBCParameter(OdbcType.VarChar,  criteria?.hours_approved_by_id),
    new ODBCParameter(OdbcType.VarChar,  criteria?.hours_approved_by_first_name),
    new ODBCParameter(OdbcType.VarChar,  criteria?.hours_approved_by_last_name),
    new ODBCParameter(OdbcType.VarChar,  criteria?.hours_approved_by_phone),
    new ODBCParameter(OdbcType.VarChar,  criteria?.hours_approved_by_email),
    new ODBCParameter(OdbcType.VarChar,  criteria?.submitted_time_zone),
    new ODBCParameter(OdbcType.VarChar,  criteria?.work_order_comments ?? ""),


};
                // Dropping null values mirrors the columns left out of the insert. For example,
                // with all 31 values set, 31 parameters remain; if job_address_2 and report_to_id
                // are null, 29 remain, matching 29 columns.
                odbcParameters = odbcParameters.Where(x => x.Value != null)?.ToList();
                // Builds one "?" per remaining parameter, so the values clause always has as many
                // markers as the column list has columns.
                var questionMarkString = String.Concat(Enumerable.Repeat("?,", odbcParameters.Count));
                questionMarkString = questionMarkString.TrimEnd(',');
                // Removes the first four markers and puts back a fixed prefix whose fourth marker
                // wraps its value in DATE(). With 31 parameters: 31 markers, 27 after the cut, 31
                // again after the prefix. The prefix lines up with pending_order_id, corp_code,
                // loc_code and work_start_date only when all four of those are non-null.
                questionMarkString = questionMarkString.Substring("?,?,?,?,".Length);
                questionMarkString = "?,?,?,DATE(?)," + questionMarkString;

                // Only the "*" marker in the values clause is replaced; the SQL text has no other
                // asterisk.
                sql = sql.Replace("*", questionMarkString);

                var result = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSQL(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.ZalreRo,
                    SQL = sql,
                    SQLParameters = odbcParameters
                }, nameof(CustomerFunctions.PlaceOrder));

                // Only an Output of exactly 1 goes on to the positions; a null result or any other
                // value skips to the failure response at the end.
                if (result?.Output == 1)
                {
                    if (criteria?.PendingOrderPositionList != null && criteria?.PendingOrderPositionList.Count > 0)
                    {
                        // Positions are inserted one at a time. The first one that fails returns a
                        // Fail response, so any later positions are never written.
                        foreach (var positions in criteria.PendingOrderPositionList)
                        {
                            // Each position gets its own key, taken from the order's corp_code and
                            // loc_code rather than from the position's own codes.
                            var pendingOrderPositionId = DataManagerFunctions.GetNextPrimaryKeyId("pending_order_position_id", DataManagerFunctions.ZalreRoDSN, int.Parse(criteria?.corp_code), int.Parse(criteria?.loc_code));

                            // Uses the same null-driven column list as the header insert;
                            // pending_order_id links each position row to the order written above.
                            sql = @"
                insert into pending_order_positions (
pending_order_position_id,
" + (positions?.corp_code == null ? "" : "corp_code,") + @"
" + (positions?.loc_code == null ? "" : "loc_code,") + @"
" + (pendingOrderId == null ? "" : "pending_order_id,") + @"
" + (positions?.job_position_id == null ? "" : "job_position_id,") + @"
" + (positions?.workers_requested == null ? "" : "workers_requested") + @")
values
(
*
)
";

                            odbcParameters = new List<ODBCParameter>
{
    new ODBCParameter(OdbcType.VarChar, pendingOrderPositionId),
    new ODBCParameter(OdbcType.VarChar, positions?.corp_code),
        new ODBCParameter(OdbcType.VarChar,positions?.loc_code),
    new ODBCParameter(OdbcType.VarChar,  pendingOrderId),
    new ODBCParameter(OdbcType.VarChar,  positions?.job_position_id),
    new ODBCParameter(OdbcType.VarChar,  positions?.workers_requested)
};

                            // The same null filter as the header insert keeps markers and columns
                            // equal in number. This insert has no DATE() prefix, so every value is
                            // bound as a plain marker.
                            odbcParameters = odbcParameters.Where(x => x.Value != null)?.ToList();
                            questionMarkString = String.Concat(Enumerable.Repeat("?,", odbcParameters.Count));
                            questionMarkString = questionMarkString.TrimEnd(',');
                            sql = sql.Replace("*", questionMarkString);

                            var positionResult = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSQL(new DataManagerRequest
                            {
                                DSN = DataManagerFunctions.ZalreRoDSN,
                                ProjectName = ProjectNames.ZalreRo,
                                SQL = sql,
                                SQLParameters = odbcParameters
                            }, nameof(CustomerFunctions.PlaceOrder));

                            // Uses the database error text when there is one, and the fixed
                            // message otherwise.
                            if (positionResult?.Output != 1)
                            {
                                return new PlaceOrderResponse
                                {
                                    ResponseCode = Models.New.Response.Common.ServiceStatus.Fail,
                                    ErrorMessage = positionResult?.ErrorMessage ?? "Unable to insert into pending order positions"
                                };
                            }
                        }
                    }


                    // The column aliases are the template tokens themselves, such as @FIRSTNAME
                    // and @OFFICENAME, so the loop below can replace each token by its column
                    // name. The three contact subselects each take the contact id, and the last
                    // marker takes the order id.
                    var sqlEmailData = @"
select (select first_name from customer_contacts where customer_contact_id = ?) as @FIRSTNAME,
(select last_name from customer_contacts where customer_contact_id = ?) as @LASTNAME,
(select email from customer_contacts where customer_contact_id = ?) as recipient_email,
sf_UniqueIdentifierToString(pending_orders.pending_order_id) as @PendingOrderId,
location_name as @OFFICENAME,
CASE WHEN pending_orders.customer_job_id IS NOT NULL THEN customer_jobs.job_name ELSE pending_orders.job_name END as @JOBNAME,
(select string(first_name, ' ',last_name) from customer_contacts where customer_contact_id = sf_stringtouniqueidentifier(pending_orders.report_to_id)) as @REPORTTO,
(select string(first_name, ' ',last_name) from customer_contacts where customer_contact_id = sf_stringtouniqueidentifier(pending_orders.hours_approved_by_id)) as @HOURSAPPROVEBY,
pending_orders.work_order_comments as @ADDITIONALCOMMENTS,
--@POSITIONNAME
--@POSITIONASSOCIATES
location_info.email_address as @OFFICEEMAIL,
sf_formatentity(location_info.phone_1,'PHONE')  as @OFFICEPHONE,
brands.brand_name as @TRADENAME
from pending_orders left outer join customer_jobs on customer_jobs.customer_job_id = pending_orders.customer_job_id, corporation, location_info, brands
where corporation.corp_code = pending_orders.corp_code
and location_info.corp_code = pending_orders.corp_code
and location_info.loc_code = pending_orders.loc_code
and brands.brand_id = location_info.brand_id
and location_info.active_indicator = 'Y'
and pending_orders.pending_order_id = ?
";

                    // The binding order must match the markers: the contact id three times, then
                    // the order id. If the query returns no row, for example because the location
                    // is not active ('Y'), the Rows[0] reads below throw and the catch returns
                    // Fail, even though the order rows are already written.
                    var sqlEmailDataResult = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELDataSet(new DataManagerRequest
                    {
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        ProjectName = ProjectNames.ZalreRo,
                        SQL = sqlEmailData,
                        SQLParameters = new List<ODBCParameter>
                        {
                            new ODBCParameter(OdbcType.VarChar,request.PlaceOrderCriteria.CustomerContactId),
                            new ODBCParameter(OdbcType.VarChar,request.PlaceOrderCriteria.CustomerContactId),
                            new ODBCParameter(OdbcType.VarChar,request.PlaceOrderCriteria.CustomerContactId),
                            new ODBCParameter(OdbcType.VarChar,pendingOrderId),
                        }
                    }, nameof(CustomerFunctions.PlaceOrder));

                    // The raw template comes from the request. Every token it contains is replaced
                    // with text from the database or the request.
                    string emailBody = request.PlaceOrderCriteria.RawEmailMessage;

                    //SetEmail string
                    foreach (DataColumn col in sqlEmailDataResult.Output.Tables[0].Columns)
                    {
                        // Each column name is used as the search text, so a template token is
                        // replaced only if it exactly matches a select alias; recipient_email is
                        // replaced too if it appears in the template.
                        string columnName = col.ColumnName;
                        // Values are HTML-encoded because the body is HTML; stored text with
                        // markup characters then shows as plain text instead of being read as
                        // tags.
                        string columnValue = HttpUtility.HtmlEncode(sqlEmailDataResult.Output.Tables[0].Rows[0][columnName].ToString());

                        emailBody = emailBody.Replace(columnName, columnValue);
                    }

                    // These three tokens take preformatted text from the request rather than from
                    // the database.
                    emailBody = emailBody.Replace("@JOBADDRESS", HttpUtility.HtmlEncode(criteria.formatted_job_address));
                    emailBody = emailBody.Replace("@JOBDATETIME", HttpUtility.HtmlEncode(criteria.formatted_job_date_time));
                    emailBody = emailBody.Replace("@SHIFTDURATION", HttpUtility.HtmlEncode(criteria.formatted_job_duration));


                    #region Positions

                    // Reads the positions just inserted, joined to their names and sorted by
                    // job_position, to build the positions table in the email.
                    var sqlPositions = @"
select job_position, workers_requested from pending_order_positions, job_positions 
where pending_order_positions.job_position_id = job_positions.job_position_id and pending_order_id = ?
order by job_position
";

                    var sqlPositionsResult = DataManagerFunctions.ExecuteSELDataSet(new DataManagerRequest
                    {
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        ProjectName = ProjectNames.ZalreRo,
                        SQL = sqlPositions,
                        SQLParameters = new List<ODBCParameter>
                        {
                            new ODBCParameter(OdbcType.VarChar,pendingOrderId)
                        }
                    }, nameof(CustomerFunctions.PlaceOrder));

                    var sqlPositionsHTML =
                          "";

                    // Each position becomes one HTML table row with its name and worker count.
                    // With no rows, @POSITIONS is replaced by an empty string.
                    foreach (DataRow dr in sqlPositionsResult.Output.Tables[0].Rows)
                    {
                        sqlPositionsHTML += @"
<tr>
    <td style=""color: #000000;"">" + HttpUtility.HtmlEncode(dr["job_position"].ToString()) + @"</td>
    <td style=""color: #000000;"">" + HttpUtility.HtmlEncode(dr["workers_requested"].ToString()) + @"</td>
</tr>
";
                    }
                    emailBody = emailBody.Replace("@POSITIONS", sqlPositionsHTML);

                    #endregion

                    // The subject is built from the trade name and the database-formatted order
                    // id. For example, trade name "North" and id "1042" give "North Pending Order
                    // #1042 Received".
                    var tradename = sqlEmailDataResult.Output.Tables[0].Rows[0]["@TRADENAME"].ToString();
                    var PendingOrderIdForEmail = sqlEmailDataResult.Output.Tables[0].Rows[0]["@PendingOrderId"].ToString();

                    // The contact's email is the recipient and the office email is the single CC.
                    // The recipient name joins first and last name with one space.
                    var sendEmailRequest = new WELRETRO.Shared.Models.New.Request.Common.SendEmailFromPortalRequest
                    {
                        EmailBody = emailBody,
                        EmailSubject = tradename + " Pending Order #" + PendingOrderIdForEmail + " Received",
                        PortalType = Models.New.Request.Common.PortalType.Customer,
                        RecipientEmail = sqlEmailDataResult.Output.Tables[0].Rows[0]["recipient_email"].ToString(),
                        CCEmail = new List<string>
                        {
                            sqlEmailDataResult.Output.Tables[0].Rows[0]["@OFFICEEMAIL"].ToString()
                        },
                        RecipientName = sqlEmailDataResult.Output.Tables[0].Rows[0]["@FIRSTNAME"].ToString() + " " + sqlEmailDataResult.Output.Tables[0].Rows[0]["@LASTNAME"].ToString()
                    };

                    // The result of the send is not checked, so the order is still reported as
                    // placed whatever happens to the email.
                    WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions.ZalreRoCommonFunctions.SendEmailFromPortal(sendEmailRequest);

                    // The formatted id returned to the caller comes from this conversion, separate
                    // from the SQL-side formatting used in the email subject.
                    var convertedId = WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions.ZalreRoCommonFunctions.sf_UniqueIdentifierToString(pendingOrderId);

                    return new PlaceOrderResponse
                    {
                        PlaceOrderOutputList = new List<Models.New.Response.Customer.Components.PlaceOrderOutput>
                        {
                            new Models.New.Response.Customer.Components.PlaceOrderOutput
                            {
                                PendingOrderID = pendingOrderId,
                                FormattedPendingOrderID = convertedId
                            }
                        }
                    };
                }

                // Reached only when the header insert does not report an Output of 1; no position
                // rows or email are attempted.
                return new PlaceOrderResponse
                {
                    ResponseCode = Models.New.Response.Common.ServiceStatus.Fail,
                    ErrorMessage = result?.ErrorMessage ?? "Unable to insert into pending orders"
                };
            }
            catch (Exception ex)
            {
                // GetBaseException takes the innermost exception, so the message names the root
                // cause rather than a wrapper.
                return new Models.New.Response.Customer.PlaceOrderResponse
                {
                    ErrorMessage = ex.GetBaseException()?.Message ?? ex.Message,
                    ResponseCode = Models.New.Response.Common.ServiceStatus.Fail
                };
            }
        }
    }
}
