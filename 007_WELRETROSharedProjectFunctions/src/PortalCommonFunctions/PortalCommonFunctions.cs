/*
 * Static helpers for a customer and employee portal that read and write portal login, franchisor,
 * access-right, settings and notification data. Each method builds a DataManagerRequest holding
 * SQL text with positional "?" placeholders, a DSN, an ODBC parameter list and a project name,
 * then passes it to DataManagerFunctions to run either a model-mapped select or a non-query. The
 * methods share no state and need no call order; each one builds its own request. They handle
 * errors in different ways: GetLoginUser__ rethrows, and the other methods turn exceptions into a
 * response object.
 */
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.Login.Components;
using WELRETRO.Shared.Models.New.Request.Portal;
using WELRETRO.Shared.Models.New.Request.ZalreRo;
using WELRETRO.Shared.Models.New.Request.ZalreRo.Components;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Login.Components;
using WELRETRO.Shared.Models.New.Response.Portal;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;
using System.Linq;
using WELRETRO.Shared.Models.New.Response.ZalreRo;


namespace WELRETRO.Shared.ProjectFunctions.PortalCommonFunctions
{
    public static class PortalCommonFunctions
    {
        #region GetLoginUser__
        /// <summary>
        /// Returns the first matching portal user row, or an empty LoginDetails when a required
        /// criterion is blank or nothing matches. The plain password is passed through
        /// GenericFunctions.EncryptString before it is compared, so it only matches values stored
        /// in that same encrypted form, which is how UpdatePortalPassword writes them.
        /// </summary>
        public static LoginDetails GetLoginUser__(LoginCriteria _LoginCriteria)
        {
            LoginDetails _LoginDetails = new LoginDetails();
            List<LoginDetails> _Res = new List<LoginDetails>();
            ZalreRoCommonFunctions.CallFunctions _ZalreRoFunctions = new ZalreRoCommonFunctions.CallFunctions();
            string sqlText = "";
            try
            {
                // All three of record type, user id and password must be non-empty before any
                // query runs, even for the AccessID path below, which does not use the password.
                if (!string.IsNullOrEmpty(_LoginCriteria.RecordTypeInd) && !string.IsNullOrEmpty(_LoginCriteria.PortalUserId) && !string.IsNullOrEmpty(_LoginCriteria.PortalPassword))
                {
                    // ODBC parameters bind by position, so this order must match the placeholders:
                    // record_type_ind, then portal_userid, then portal_password.
                    List<ODBCParameter> odbcParameters = new List<ODBCParameter>
                                {
                                    new ODBCParameter(OdbcType.Text, _LoginCriteria.RecordTypeInd),
                                    new ODBCParameter(OdbcType.Text, _LoginCriteria.PortalUserId),
                                    new ODBCParameter(OdbcType.Text, GenericFunctions.EncryptString(_LoginCriteria.PortalPassword))
                                };

                    // "E" joins employees on employee_id = unique_id and also returns
                    // work_eligibility_status_ind, while "C" reads only lf_portal_users. Both
                    // queries accept only rows with active_ind = 'Y'. Any other record type leaves
                    // sqlText empty unless the AccessID branch replaces it.
                    switch (_LoginCriteria.RecordTypeInd)
                    {
                        //c-customer e-employee
                        case "E":
                            sqlText = "Select lf_portal_user_id, record_type_ind, unique_id, portal_userid, portal_password, active_ind,  temp_password, work_eligibility_status_ind " +
                                               " from employees, lf_portal_users " +
                                               " where " +
                                               "  active_ind = 'Y'" +
                                               " and employees.employee_id = lf_portal_users.unique_id " +
                                               " and record_type_ind = ? " +
                                               " and portal_userid = ? " +
                                               " and portal_password = ? ";
                            break;
                        case "C":
                            sqlText = @"Select lf_portal_user_id, record_type_ind, unique_id, portal_userid, portal_password, active_ind,  temp_password, active_ind 
                                         from  lf_portal_users 
                                         Where 
                                           active_ind = 'Y' 
                                           and record_type_ind = ? 
                                           and portal_userid = ? 
                                           and portal_password = ? ";
                            break;
                        default:
                            break;
                    }

                    // A non-blank AccessID replaces whichever query was chosen. It finds the user
                    // id through web_app_requests.additional_info_1 and does not check the
                    // password or require active_ind = 'Y'.
                    if (!string.IsNullOrWhiteSpace(_LoginCriteria?.AccessID))
                    {
                        // Sorting by active_ind descending decides which row FirstOrDefault picks
                        // when the same user id has several rows.
                        sqlText = @"
Select lf_portal_user_id, record_type_ind, unique_id, portal_userid, portal_password, active_ind,  temp_password, active_ind 
                                         from  lf_portal_users 
                                         Where
                                           record_type_ind = ? 
and portal_userid = (select additional_info_1 from web_app_requests where web_app_request_id = ?)
 order by active_ind desc
";
                        // The parameter list is rebuilt with two entries because this query has
                        // only two placeholders: the record type, then the web_app_request_id.
                        odbcParameters = new List<ODBCParameter>
                                {
                                    new ODBCParameter(OdbcType.Text, _LoginCriteria.RecordTypeInd), 
                                    new ODBCParameter(OdbcType.Text, _LoginCriteria.AccessID), 
                                };
                    }

                    DataManagerRequest dataManagerRequest = new DataManagerRequest
                    {
                        SQL = sqlText,
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        SQLParameters = odbcParameters,
                        ProjectName = ProjectNames.Web
                    };

                    _Res = DataManagerFunctions.ExecuteSELModel<LoginDetails>(dataManagerRequest,
                            "GetLoginUser__")?.Output;
                    // The data layer may return a null Output, so the null-conditional and
                    // coalescing operators keep the empty default object instead of returning
                    // null.
                    _LoginDetails = _Res?.FirstOrDefault() ?? _LoginDetails;
                    //if record_type_ind is C, check franchisor
                    if (_LoginCriteria.RecordTypeInd == "C")
                    {
                        DataManagerRequest franchisordataManagerRequest = new DataManagerRequest
                        {
                            SQL = sqlText,
                            DSN = DataManagerFunctions.ZalreRoDSN,
                            SQLParameters = odbcParameters,
                            ProjectName = ProjectNames.Web
                        };

                        _Res = DataManagerFunctions.ExecuteSELModel<LoginDetails>(franchisordataManagerRequest,
                                "GetLoginUser__")?.Output;
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the exception is rethrown, the caller receives the exception, not this
                // object with its ErrorMessage set.
                _LoginDetails.ErrorMessage = ex.Message;
                throw;
            }
            return _LoginDetails;
        }
        #endregion
        #region FranchisorCorpLocCode
        /// <summary>
        /// Both out values start at zero and stay zero when no franchisor corporation with a
        /// matching location is found. The first query also requires a system_configuration row for
        /// the same corp_code and loc_code. If it returns nothing, a second query drops that
        /// condition.
        /// </summary>
        public static void FranchisorCorpLocCode(out int FranchisorCorpCode, out int FranchisorLocCode)
        {
            FranchisorCorpCode = 0;
            FranchisorLocCode = 0;
            DataSet _FranchisorCorpLocDS = new DataSet();
            //get corp_code and loc_code for Franchisor
            string sqlText = @"
select Top 1 corporation.corp_code as CorpCode, 
             location_info.loc_code as LocCode 
             from corporation, location_info, system_configuration 
             where corporation.corp_code = location_info.corp_code 
             and system_configuration.corp_code = location_info.corp_code 
             and system_configuration.loc_code = location_info.loc_code 
             and corporation.franchisor_flag = 'Y'";

            DataManagerRequest dataManagerRequest = new DataManagerRequest
            {
                SQL = sqlText,
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.Web
            };

            List<FranchiseCorpLocCode> response = DataManagerFunctions.ExecuteSELModel<FranchiseCorpLocCode>(dataManagerRequest,
                    "FranchisorCorpLocCode")?.Output;
            //get corp_code and loc_code for Franchisor - without system_configuration
            if (response == null || response.Count == 0)
            {
                sqlText = @"select Top 1 corporation.corp_code as CorpCode, 
                 location_info.loc_code as LocCode 
                 from corporation, location_info
                 where corporation.corp_code = location_info.corp_code 
                 and corporation.franchisor_flag = 'Y'";

                DataManagerRequest _dataManagerRequest = new DataManagerRequest
                {
                    SQL = sqlText,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.Web
                };

                response = DataManagerFunctions.ExecuteSELModel<FranchiseCorpLocCode>(_dataManagerRequest,
                    "FranchisorCorpLocCode")?.Output;
                if (response == null || response.Count == 0)
                {
                    // Neither query returned a row, so the caller receives zero for both codes.
                    return;
                }
            }

            // Top 1 limits each query to at most one row, so any non-empty result sets both codes
            // from that row.
            if (response != null && response.Count == 1)
            {
                FranchisorCorpCode = Convert.ToInt32(response?.FirstOrDefault()?.CorpCode);
                FranchisorLocCode = Convert.ToInt32(response?.FirstOrDefault()?.LocCode);
            }
        }
        #endregion FranchisorCorpLocCode

        #region UpdatePortalPassword

        /// <summary>
        /// Used to Update User portal password.
        /// </summary>
        /// <param name="_UpdatePortalPasswordRequest">Portal Password Details.</param>
        /// <returns>Success or failure.</returns>
        public static BaseResponse UpdatePortalPassword(UpdatePortalPasswordCriteria _UpdatePortalPasswordRequest)
        {
            // The response starts as Fail with "Error" and becomes Success only when the update
            // reports at least one affected row. For example, an unknown portal_userid gives
            // Output 0 and leaves Fail.
            BaseResponse _BaseResponse = new BaseResponse
            {
                ResponseCode = ServiceStatus.Fail, 
                ErrorMessage = "Error"                
            };
            DataManagerResponse<int> _Res = new DataManagerResponse<int>();
            string sqlText = "";
            try
            {
                // The new password is encrypted the same way GetLoginUser__ encrypts login input,
                // so the two must keep using the same function. The order is password, user id,
                // record type, matching the placeholders.
                List<ODBCParameter> odbcParameters = new List<ODBCParameter>
                                    {
                                        new ODBCParameter(OdbcType.Text, GenericFunctions.EncryptString(_UpdatePortalPasswordRequest.NewPassword)),
                                        new ODBCParameter(OdbcType.Text, _UpdatePortalPasswordRequest.UserPortalId),
                                        new ODBCParameter(OdbcType.Text, _UpdatePortalPasswordRequest.RecordTypeInd)
                                    };
                // Setting temp_password to 'N' clears the temporary-password flag for every
                // lf_portal_users row that matches both the user id and the record type.
                sqlText = @" update lf_portal_users 
                               set  portal_password = ? , 
                               temp_password = 'N'
                               where   portal_userid = ?  and record_type_ind = ? ";

                DataManagerRequest dataManagerRequest = new DataManagerRequest
                {
                    SQL = sqlText,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = odbcParameters,
                    ProjectName = ProjectNames.Portal
                };

                var result = DataManagerFunctions.ExecuteSQL(dataManagerRequest, "UpdatePortalPassword");
                if (result.Output > 0)
                {
                    _BaseResponse.ResponseCode = ServiceStatus.Success;
                    _BaseResponse.ErrorMessage = "Success";
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught here, so the caller sees Fail with the exception text
                // instead of an error being thrown.
                _BaseResponse.ErrorMessage = ex.Message;
            }

            return _BaseResponse;
        }
        #endregion
        #region GetPortalAccessRights
        /// <summary>
        /// Get Portal Access  rights.
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Get Portal Access  rights.</returns>	
        public static GetPortalAccessRightsResponse GetPortalAccessRights(GetPortalAccessRightsRequest request)
        {
            try
            {
                // A tracking entry, when present, is recorded as a one-item list before the stored
                // procedure runs.
                if (request.TrackingDetail != null)
                {
                    ZalreRoCommonFunctions.ZalreRoCommonFunctions.Track(new TrackDetailRequest()
                    {
                        TrackDetailCriteria = new TrackDetailCriteria
                        {
                            TrackDetailList = new List<TrackDetail>()
                            {
                                request.TrackingDetail
                            }
                        }
                    });
                }

                // The procedure takes three positional arguments: entity id, security access name
                // and caller indicator. A null value is sent as an empty string.
                string sqlText = "execute sp_GetPortalAccessRights ?, ? , ?";
                var result = DataManagerFunctions.ExecuteSELModel<PortalAccessRight>(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.Web,
                    SQL = sqlText,
                    SQLParameters = new List<ODBCParameter>() {
                        new ODBCParameter(System.Data.Odbc.OdbcType.VarChar, request?.EntityId??"" ),
                        new ODBCParameter(System.Data.Odbc.OdbcType.VarChar, request?.SecurityAccessName??"" ),
                        new ODBCParameter(System.Data.Odbc.OdbcType.VarChar, request?.CallerInd??"" ),
                    }
                }, "GetPortalAccessRights");

                // An error reported by the data layer is turned into an exception, so it reaches
                // the same catch block and Fail response as a thrown error.
                if (!string.IsNullOrWhiteSpace(result.ErrorMessage))
                {
                    throw new Exception(result.ErrorMessage);
                }

                var response = new GetPortalAccessRightsResponse()
                {
                    ResponseCode = ServiceStatus.Success,
                    PortalAccessRightsOutput = result.Output
                };

                return response;
            }
            catch (Exception ex)
            {
                // GetBaseException gives the innermost exception's message, which is usually the
                // database error rather than a wrapper's text.
                string message = ex.GetBaseException()?.Message ?? ex.Message;
                GetPortalAccessRightsResponse response = new GetPortalAccessRightsResponse()
                {
                    ErrorMessage = message,
                    ResponseCode = ServiceStatus.Fail,
                };
                return response;
            }
        }
        #endregion GetPortalAccessRights

        #region GetPortalSettings

        /// <summary>
        /// Reads setting name, data type and value for one supported application id. Unlike the
        /// other methods here, it uses the web services DSN.
        /// </summary>
        public static GetPortalSettingsResponse GetPortalSettings(GetPortalSettingsRequest request)
        {
            try
            {
                var response = new GetPortalSettingsResponse()
                {
                    ResponseCode = ServiceStatus.Success,
                };
                string sqlText = "select setting_name,setting_datatype_ind,setting_value from WS_CONFIGURATION where supported_app_id = ?";
                var result = DataManagerFunctions.ExecuteSELModel<PortalSetting>(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.WebServicesDSN,
                    ProjectName = ProjectNames.Web,
                    SQL = sqlText,
                    SQLParameters = new List<ODBCParameter>() {
                        new ODBCParameter(System.Data.Odbc.OdbcType.VarChar, request?.SupportedAppId??"" ),
                    }
                }, "GetPortalSettings");

                // A null Output becomes an empty list, so a successful response always carries a
                // non-null PortalSettingList.
                response.PortalSettingList = result?.Output ?? new List<PortalSetting>();

                return response;
            }
            catch (Exception ex)
            {
                // Any exception gives a Fail response whose PortalSettingList is left unset.
                return new GetPortalSettingsResponse()
                {
                    ResponseCode = ServiceStatus.Fail,
                    ErrorMessage = ex.GetBaseException()?.Message ?? ex.Message
                };
            }
        }

        #endregion GetPortalSettings

        #region Notification

        /// <summary>
        /// Lists notifications for customer audiences whose audience_value equals the request's
        /// EntityParentID, newest first. The untyped select returns rows whose columns are read by
        /// name and cast to string where needed.
        /// </summary>
        public static GetNotificationsResponse GetNotifications(GetNotificationsRequest request)
        {
            try
            {

                string sql = @"
select 
notification_id,
notification_table,
unique_id,
notified_on
from sc_notifications where 
audience = 'customer' 
and audience_value = ? 
order by notified_on desc
";


                var response = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.Web,
                    SQLParameters = new List<ODBCParameter>() {
                        new ODBCParameter(OdbcType.VarChar, request.EntityParentID)
                        },
                }, "GetNotifications");

                GetNotificationsResponse __return = new GetNotificationsResponse
                {
                    ResponseCode = ServiceStatus.Success
                };

                // Only rows from the "quotes" table are kept. Where and Select keep the SQL order,
                // so the list stays newest first.
                __return.NotificationList = response.Output.Where(x => x.notification_table == "quotes")
                    ?.Select(x =>
                    {

                        // notified_on is parsed with DateTime.Parse under the current culture. The
                        // same value fills the raw NotificationTime and the formatted string. The
                        // message shows unique_id after conversion by sf_UniqueIdentifierToString.
                        return new NotificationDetail
                        {
                            NotificationID = x.notification_id,
                            Title = "Quotes",
                            NotificationTable = x.notification_table,
                            FormattedNotificationTime = DateTime.Parse((string)x.notified_on).ToString("ddd MMM d, yyyy HH:mm tt"),
                            NotificationTime = DateTime.Parse((string)x.notified_on),
                            Message = string.Format("Quote ({0}) is ready for review", ZalreRoCommonFunctions.ZalreRoCommonFunctions.sf_UniqueIdentifierToString((string)x.unique_id)),
                        };

                    })?.ToList();

                return __return;
            }
            catch (Exception ex)
            {
                // A failure here still returns Success with an empty list, so callers cannot tell
                // an error apart from having no notifications.
                return new GetNotificationsResponse
                {
                    ResponseCode = ServiceStatus.Success,
                    NotificationList = new List<NotificationDetail>()
                };

            }
        }
        #endregion


        public static void GetSCNotifications()
        {
        }

    }
}
