/*
 * Resolves portal login records for the ZalreRo app, either from a pending web app request or from
 * explicit credentials. GetLoginUserFromEmailOrPhone reads the web_app_requests row named by the
 * access id and token. In token mode it finds the matching portal user by email, decodes the
 * stored password and hands both to GetLoginUser. Otherwise, for candidates, it matches the
 * request's mobile phone against customer contacts. GetLoginUser picks an employee or candidate
 * query and parameter list, then passes them with the ZalreRo DSN to callLogin, which runs
 * LookupUser; failures in the first method yield an empty user list, while the second rethrows.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.Login.Components;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Login;
using WELRETRO.Shared.Models.New.Response.Login.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Text;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public static partial class ZalreRoCommonFunctions
    {
        /// <summary>
        /// Returns the portal users that a web app request points at. The request's AccessID and
        /// Token must match web_app_request_id and additional_info_1 of a request row, whose
        /// additional_info_2 holds the email or mobile phone to match. Any exception, including a
        /// missing password or empty query output, ends in a response with an empty LoginUserList,
        /// so callers see the same result for a failure as for no match.
        /// </summary>
        public static GetLoginUserFromEmailOrPhoneResponse GetLoginUserFromEmailOrPhone(GetLoginUserFromEmailOrPhoneRequest request)
        {
            try
            {
                //record type ind, 0 - candidate, 1 - employee
                //Login type, 0 - ByToken, 1 - ByUniqueId
                if (request.LoginUserFromEmailOrPhone == GetLoginUserFromEmailOrPhoneRequest.LoginUserFromEmailOrPhoneType.ByToken)
                {
                    // Joins the request to active portal users of the wanted record type by email;
                    // when several match, top 1 with the descending timestamp order picks the most
                    // recently updated one.
                    string sql = @"
select top 1 portal_userid,portal_password, upd_timestamp from web_app_requests, lf_portal_users 
where web_app_request_id = ? 
and additional_info_1 = ?
and lf_portal_users.portal_email = web_app_requests.additional_info_2 
and lf_portal_users.active_ind = 'Y'
and lf_portal_users.record_type_ind = ?
order by lf_portal_users.upd_timestamp desc
";

                    // Parameters bind in order to the three placeholders: request id, token, then
                    // 'C' for candidates or 'E' for any other record type.
                    var tempInfo = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest()
                    {
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        ProjectName = ProjectNames.ZalreRoApp,
                        SQL = sql,
                        SQLParameters = new List<ODBCParameter>()
                        {
                            new ODBCParameter(OdbcType.VarChar,request.AccessID),
                            new ODBCParameter (OdbcType.VarChar, request.Token),
                            new ODBCParameter(OdbcType.VarChar, request.RecordType == GetLoginUserFromEmailOrPhoneRequest.RecordTypeInd.Candidate ? "C" : "E")
                        }
                    },"GetLoginUserFromEmailOrPhone");

                    // Null when no row matched; Convert.FromBase64String then throws on null and
                    // the catch returns an empty list, so no login is attempted.
                    string tempPortalPassword = tempInfo?.Output?.FirstOrDefault()?.portal_password;

                    var tempTokenBytes = Convert.FromBase64String(tempPortalPassword);

                    // Base64-decodes the stored value into UTF-8 text, which GetLoginUser passes
                    // through EncryptString before comparing it with portal_password.
                    var tempToken = Encoding.UTF8.GetString(tempTokenBytes);

                    // Always a one-element list; AccessID is left unset on the criteria, so
                    // GetLoginUser takes the user id and password path.
                    return new GetLoginUserFromEmailOrPhoneResponse()
                    {
                        LoginUserList = new List<LoginDetails>()
                        {
                            GetLoginUser(new LoginCriteria()
                            {
                                PortalUserId = tempInfo?.Output?.FirstOrDefault()?.portal_userid,
                                PortalPassword = tempToken,
                                RecordTypeInd = request.RecordType == GetLoginUserFromEmailOrPhoneRequest.RecordTypeInd.Candidate ? "C" : "E"
                            })
                        }
                    };
                }

                //Candidate Login with Mobile Phone number.
                if (request.RecordType == GetLoginUserFromEmailOrPhoneRequest.RecordTypeInd.Candidate)
                {
                    // Finds unique-id rows whose unique_id is the id of an active customer contact
                    // whose mobile phone equals the request's additional_info_2, keeping only
                    // active candidate portal users. One portal user can appear on several rows
                    // when several contacts share the phone.
                    string tempSQL = @"
select lf_portal_user_unique_id,LF_PORTAL_USER_UNIQUE_IDS.lf_portal_user_id,LF_PORTAL_USER_UNIQUE_IDS.unique_id from LF_PORTAL_USER_UNIQUE_IDS, lf_portal_users where LF_PORTAL_USER_UNIQUE_IDS.unique_id in (
select customer_contact_id from customer_contacts, web_app_requests 
where web_app_request_id = ? 
and additional_info_1 = ?
and customer_contacts.mobile_phone = web_app_requests.additional_info_2 
and customer_contacts.active_indicator = 'Y'
)
and LF_PORTAL_USER_UNIQUE_IDS.lf_portal_user_id = lf_portal_users.lf_portal_user_id
and lf_portal_users.record_type_ind = 'C'
and lf_portal_users.active_ind = 'Y'
";

                    // Rows are grouped by lf_portal_user_id and the first of each group kept, so
                    // each portal user appears once; for example rows for users A, A and B become
                    // two entries. If Output is null the list is null and the Count check below
                    // throws, which the catch turns into an empty result.
                    var tempUserList = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest()
                    {
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        ProjectName = ProjectNames.ZalreRoApp,
                        SQL = tempSQL,
                        SQLParameters = new List<ODBCParameter>()
                        {
                            new ODBCParameter(OdbcType.VarChar,request.AccessID),
                            new ODBCParameter(OdbcType.VarChar,request.Token)
                        }
                    }, "GetLoginUserFromEmailOrPhone")
                        ?.Output
                        ?.GroupBy(p => p.lf_portal_user_id)
                        .Select(g => g.First()).ToList();

                    // Exactly one distinct user is loaded in full; zero or several fall to the
                    // else branch, so zero matches produce an empty list.
                    if (tempUserList.Count == 1)
                    {
                        tempSQL = @"
select * from lf_portal_users where lf_portal_user_id = ?
";
                        // First() throws when the user row is missing, and the catch then returns
                        // an empty list.
                        var tempLoginUser = DataManagerFunctions.ExecuteSELModel<LoginDetails>(new DataManagerRequest()
                        {
                            DSN = DataManagerFunctions.ZalreRoDSN,
                            ProjectName = ProjectNames.ZalreRoApp,
                            SQL = tempSQL,
                            SQLParameters = new List<ODBCParameter>()
                            {
                                new ODBCParameter(OdbcType.VarChar, tempUserList.First().lf_portal_user_id)
                            }
                        }, "GetLoginUserFromEmailOrPhone")?.Output?.First();

                        // UniqueId is taken from the unique-id row, which holds the matched
                        // customer contact id, overriding what the lf_portal_users row supplied.
                        tempLoginUser.UniqueId = tempUserList.First().unique_id;

                        return new GetLoginUserFromEmailOrPhoneResponse()
                        {
                            LoginUserList = new List<LoginDetails>()
                            {
                                tempLoginUser
                            }
                        };
                    }
                    else
                    {
                        // With several matches, each entry carries only the lf_portal_user_id,
                        // placed in PortalEmail, and no other login details.
                        return new GetLoginUserFromEmailOrPhoneResponse()
                        {
                            LoginUserList = tempUserList.Select(x =>
                            {
                                return new LoginDetails()
                                {
                                    PortalEmail = x.lf_portal_user_id
                                };
                            })?.ToList()
                        };
                    }
                }

                //Employee Login using Email.
                if (request.RecordType == GetLoginUserFromEmailOrPhoneRequest.RecordTypeInd.Employee)
                {
                    // Employees without a token get an empty list; no lookup by email is done
                    // here.
                    return new GetLoginUserFromEmailOrPhoneResponse()
                    {
                        LoginUserList = new List<LoginDetails>()
                        {

                        }
                    };
                }
                // Reached only for record types that are neither candidate nor employee.
                return new GetLoginUserFromEmailOrPhoneResponse()
                {
                    LoginUserList = new List<LoginDetails>()
                        {

                        }
                };
            }
            catch (Exception)
            {
                return new GetLoginUserFromEmailOrPhoneResponse()
                {
                    LoginUserList = new List<LoginDetails>()
                        {

                        }
                };
            }
        }

        /// <summary>
        /// Builds the credential query for one record type and runs it through callLogin. Needs a
        /// non-empty RecordTypeInd and either an AccessID or both a user id and password; otherwise
        /// it returns an empty LoginDetails without touching the database.
        /// </summary>
        public static LoginDetails GetLoginUser(LoginCriteria _LoginCriteria)
        {
            string sqlString = "";
            LoginDetails portalUser = new LoginDetails();
            CallFunctions callFunctions = new CallFunctions();
            try
            {
                string recordTypeInd = _LoginCriteria.RecordTypeInd;
                string portalUserId = _LoginCriteria.PortalUserId;
                string portalPassword = _LoginCriteria.PortalPassword;
                string accessId = _LoginCriteria.AccessID;

                if (!string.IsNullOrEmpty(recordTypeInd))
                {
                    // True when an access id is present, or when both user id and password are
                    // present; for example a user id with a blank password and no access id skips
                    // the lookup.
                    if (!(string.IsNullOrWhiteSpace(accessId) && (string.IsNullOrWhiteSpace(portalUserId) || string.IsNullOrWhiteSpace(portalPassword)))) //as long as there is some user login values to use..
                    {


                        // Default parameter list: record type, then either the access id or the
                        // user id and encrypted password. Its order matches the candidate query,
                        // so the 'C' branch reuses it when no access id is given; for record types
                        // other than 'E' and 'C' it is passed along with an empty SQL string.
                        List<ODBCParameter> insertValues = new List<ODBCParameter> { new ODBCParameter(OdbcType.Text, recordTypeInd) };
                        if (!(string.IsNullOrWhiteSpace(accessId)))
                        {
                            insertValues.Add(new ODBCParameter(OdbcType.Text, accessId));
                        }
                        else
                        {
                            insertValues.Add(new ODBCParameter(OdbcType.Text, portalUserId));
                            insertValues.Add(new ODBCParameter(OdbcType.Text, portalPassword.EncryptString()));
                        }

                        switch (recordTypeInd)
                        {
                            case "E":
                                // Employee login requires an employees row for the portal user's
                                // unique_id and always matches by user id and password, whether or
                                // not an access id was given.
                                sqlString = "Select lf_portal_user_id, record_type_ind, unique_id, portal_userid, portal_password, active_ind,  temp_password, work_eligibility_status_ind" +
                                    "   from employees, lf_portal_users " +
                                    "   where portal_userid = ?" +
                                    "   and employees.employee_id = lf_portal_users.unique_id" +
                                    "   and record_type_ind = ?" +
                                    "   and portal_password = ?";
                                // Rebuilt because the employee query takes user id first and
                                // record type second, unlike the default list.
                                insertValues = new List<ODBCParameter>
                                {
                                    new ODBCParameter(OdbcType.Text, portalUserId),
                                    new ODBCParameter(OdbcType.Text, recordTypeInd),
                                    new ODBCParameter(OdbcType.Text, portalPassword.EncryptString())
                                };

                                break;
                            case "C":
                                // The descending active_ind order puts rows marked 'Y' ahead of
                                // values that sort before it, such as 'N', so an active account
                                // comes first when several rows match.
                                sqlString = @"Select lf_portal_user_id, record_type_ind, unique_id, portal_userid, portal_password, active_ind,  temp_password, active_ind 
                                         from  lf_portal_users 
                                         Where
                                           record_type_ind = ? 
                                           and portal_userid = ?
                                           and portal_password = ? order by active_ind desc ";

                                if (!string.IsNullOrWhiteSpace(accessId))
                                {
                                    // With an access id, the user id is read from the request's
                                    // additional_info_1 and no password is checked.
                                    sqlString = @"
Select lf_portal_user_id, record_type_ind, unique_id, portal_userid, portal_password, active_ind,  temp_password, active_ind 
                                         from  lf_portal_users 
                                         Where
                                           record_type_ind = ? 
and portal_userid = (select additional_info_1 from web_app_requests where web_app_request_id = ?)
 order by active_ind desc
";
                                    insertValues = new List<ODBCParameter>
                                    {
                                        new ODBCParameter(OdbcType.Text, recordTypeInd),
                                        new ODBCParameter(OdbcType.Text, accessId)
                                    };
                                }
                                break;
                        }
                        // callLogin receives a DSN provider and a lookup delegate; LookupUser runs
                        // the chosen SQL with the parameter list built above, so both must be
                        // final before this call.
                        portalUser = callFunctions.callLogin(() =>
                        {
                            return DataManagerFunctions.ZalreRoDSN;
                        },
                        () =>
                        {
                            return LookupUser(sqlString, insertValues);
                        });
                    }
                }

            }
            catch (Exception Ex)
            {
                // The message is set on the local object, but the rethrow means the caller gets
                // the exception rather than this object.
                portalUser.ErrorMessage = Ex.Message;
                throw;
            }
            return portalUser;
        }
    }
}
