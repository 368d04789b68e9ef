/*
 * Static helpers for a ZalreRo service layer: geocoding an address through the Google Maps
 * endpoint configured in DataManagerFunctions, resolving portal login credentials from the
 * lf_portal_users tables, setting one additional-info column on a web_app_requests row in one of
 * three databases, and loading pending orders together with their positions. The methods share no
 * state; each builds its own SQL with ODBC "?" parameters and runs it through
 * DataManagerFunctions. GetAddressInfo, GetLFPortalLoginCredentials and GetPendingOrders catch
 * exceptions and report them in the response's code and message fields rather than throwing.
 */
using WELRETRO.Shared.Models;
using WELRETRO.Shared.Models.Common.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Net;
using System.Xml;
using WELRETRO.Shared.CommonFunctions;
using System.Linq;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public static partial class ZalreRoCommonFunctions
    {


        /// <summary>
        /// Geocodes the request's address parts and returns "lat,lng" plus the comma-joined address
        /// that was sent; failure comes back as a FAILURE response rather than an exception.
        /// </summary>
        public static Models.New.Response.ZalreRo.GetAddressInfoResponse GetAddressInfo(Models.New.Request.ZalreRo.GetAddressInfoRequest request)
        {
            Models.New.Response.ZalreRo.GetAddressInfoResponse Output = new Models.New.Response.ZalreRo.GetAddressInfoResponse { ResponseCode = Models.Common.Components.ServiceStatus.SUCCESS };

            string GAReqString = "";
            try
            {
                // Only when all four parts are blank is the request rejected; any single part,
                // such as just a postal code, is enough to query.
                if (string.IsNullOrWhiteSpace(request?.address) && string.IsNullOrWhiteSpace(request?.city) && string.IsNullOrWhiteSpace(request?.state) && string.IsNullOrWhiteSpace(request?.postalcode))
                {
                    return new Models.New.Response.ZalreRo.GetAddressInfoResponse
                    {
                        ResponseCode = Models.Common.Components.ServiceStatus.FAILURE,
                        ErrorMessage = "Address cannot be blank"
                    };
                }

                string responseString = "";

                GAReqString = DataManagerFunctions.GoogleMapLink;
                GAReqString += "&address=";
                // Parts are joined with commas, skipping blank ones, e.g. address " 1 Main St ",
                // city "Springfield", state "IL", postal "62701" gives "1 Main
                // St,Springfield,IL,62701"; only the street part is trimmed.
                string addressLine = "";
                if (!string.IsNullOrWhiteSpace(request?.address))
                {
                    addressLine += !string.IsNullOrWhiteSpace(request.address) ? request.address.Trim() : "";
                }
                if (!string.IsNullOrWhiteSpace(request?.city))
                {
                    addressLine += (!string.IsNullOrWhiteSpace(request?.address) ? "," : "") + request.city;
                }
                if (!string.IsNullOrWhiteSpace(request?.state))
                {
                    addressLine += (!string.IsNullOrWhiteSpace(addressLine) ? "," : "") + request.state;
                }
                if (!string.IsNullOrWhiteSpace(request?.postalcode))
                {
                    addressLine += (!string.IsNullOrWhiteSpace(addressLine) ? "," : "") + request.postalcode;
                }
                // The joined line is percent-encoded so commas and spaces survive as one query
                // value, while Output.Address later keeps the unencoded text.
                GAReqString += Uri.EscapeDataString(addressLine);
                GAReqString += "&key=" + DataManagerFunctions.GoogleMapKey;

                GAReqString = GAReqString.StartsWith("http:") ? GAReqString.Replace("http", "https") : GAReqString;

                // A synchronous HTTP call; network errors, non-success statuses and a null
                // response all end in the catch below.
                using (var response = WebRequest.Create(GAReqString).GetResponse() as HttpWebResponse)
                {
                    responseString = new StreamReader(response.GetResponseStream()).ReadToEnd();

                    XmlDocument xDoc = new XmlDocument();
                    // Clearing the resolver stops LoadXml from fetching external DTDs or entities
                    // named in the response.
                    xDoc.XmlResolver = null;
                    xDoc.LoadXml(responseString);
                    // Takes the first status element; a missing element throws and is reported
                    // through the catch.
                    var ErrorResult = xDoc.GetElementsByTagName("status")[0].InnerText;
                    // Any status other than "OK" fails, and the message carries both the status
                    // text and the raw response body.
                    if (ErrorResult != "OK")
                        return new Models.New.Response.ZalreRo.GetAddressInfoResponse
                        {
                            ResponseCode = Models.Common.Components.ServiceStatus.FAILURE,
                            ErrorMessage = ErrorResult + responseString
                        };

                    XmlNodeList node = xDoc.GetElementsByTagName("location");

                    // Uses the first location element only, so for an ambiguous address the first
                    // result wins, e.g. lat 39.78 and lng -89.65 give LatLong "39.78,-89.65".
                    Output = new Models.New.Response.ZalreRo.GetAddressInfoResponse
                    {
                        ResponseCode = Models.Common.Components.ServiceStatus.SUCCESS,
                        LatLong = node[0]["lat"].InnerText + "," + node[0]["lng"].InnerText,
                        Address = addressLine
                    };
                }
            }
            catch (Exception e)
            {
                return new Models.New.Response.ZalreRo.GetAddressInfoResponse
                {
                    ResponseCode = Models.Common.Components.ServiceStatus.FAILURE,
                    ErrorMessage = e.Message
                };
            }
            return Output;
        }

        /// <summary>
        /// Looks up a portal user's id, password and linked unique id, either by portal email or,
        /// unless checkExistenceOnly is "Y", through sf_GetLFPortalUserId2; values not found stay
        /// as empty strings in the output.
        /// </summary>
        public static Models.New.Response.Customer.Components.GetLFPortalLoginCredentialsOutput GetLFPortalLoginCredentials(Models.New.Request.Customer.Components.GetLFPortalLoginCredentialsRequest request)
        {
            DataSet dsHasUniqueId = new DataSet();
            DataSet dsUniqueId = new DataSet();
            var query = "";
            string corp_code, loc_code, tableName, criteriauniqueId, portal_userid, portal_password, checkExistenceOnly, record_type_ind, return_portal_id, return_db_id;
            return_portal_id = "";
            return_db_id = "";
            portal_userid = "";
            Models.New.Response.Customer.Components.GetLFPortalLoginCredentialsOutput Output = new Models.New.Response.Customer.Components.GetLFPortalLoginCredentialsOutput { ResponseCode = Models.New.Response.Common.ServiceStatus.SUCCESS, ErrorMessage = "" };
            try
            {
                corp_code = request.CorpCode;
                loc_code = request.LocCode;
                tableName = request.tableName;
                criteriauniqueId = request.criteriauniqueId;
                portal_userid = request.portalUserId;
                portal_password = request.portalPassword;
                checkExistenceOnly = request.checkExistenceOnly;

                // A null tableName or criteriauniqueId throws here too, and every such exception
                // is turned into a FAILURE response by the catch.
                if (tableName.Length == 0)
                {
                    var e = "Table Name cannot be blank.";
                    throw new System.Exception(e);
                }
                if (criteriauniqueId.Length == 0)
                {
                    var e = "Unique Id cannot be blank.";
                    throw new System.Exception(e);
                }

                // Maps the table to the record type stored on lf_portal_users; both location
                // tables share "O", and an unknown table gives "", which the queries below then
                // match literally.
                switch (tableName.ToUpper())
                {
                    case "CUSTOMER_CONTACTS": record_type_ind = "C"; break;
                    case "EMPLOYEES": record_type_ind = "E"; break;
                    case "LOCATION_INFO_ADMIN": record_type_ind = "O"; break;
                    case "LOCATION_INFO": record_type_ind = "O"; break;
                    default: record_type_ind = ""; break;

                }//end of switch
                // An id that is not 18 characters is passed through sf_stringtouniqueidentifier;
                // if that query gives no row the id keeps its original text.
                if (criteriauniqueId.Length != 18)
                {
                    query = "select sf_stringtouniqueidentifier(?) as unique_id from dummy";
                    var ds = DataManagerFunctions.ExecuteSELDataSet(new Models.New.Request.Common.DataManagerRequest
                    {
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo,
                        SQL = query,
                        SQLParameters = new List<ODBCParameter>
                        {
                            new ODBCParameter(OdbcType.VarChar, criteriauniqueId)
                        }
                    }, nameof(GetLFPortalLoginCredentials))?.Output as DataSet;

                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        criteriauniqueId = ds.Tables[0].Rows[0]["unique_id"].ToString();
                    }
                }

                var dsExistsLFLogin = new DataSet();

                //Step 1: Retrieve the User Id and Password and all the unique Ids linked to this Portal User Id, The first Record will be Record_ind= 'P" that means has the Portal Userid and password, the rest of the records flagged with 'C' as Record Ind has the uniqueids linked to this user.
                query = "Select 'P' as record_ind, unique_id, portal_userid, portal_password from lf_portal_users  Where portal_email = ? and active_ind ='Y' and record_type_ind = ?"
         + " union all Select 'C' as record_ind, unique_id, '', '' from lf_portal_user_unique_ids  Where lf_portal_user_unique_ids.lf_portal_user_id in  (select  LF_Portal_Users.lf_portal_user_id   from lf_portal_users  Where portal_email = ? and active_ind ='Y' and record_type_ind = ?) order by 1 desc";

                // The four parameters bind in placeholder order: email, type, email, type;
                // portal_userid from the request is used as the portal email.
                dsHasUniqueId = DataManagerFunctions.ExecuteSELDataSet(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.ZalreRo,
                    SQL = query,
                    SQLParameters = new List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.VarChar, portal_userid),
                        new ODBCParameter(OdbcType.VarChar, record_type_ind),
                        new ODBCParameter(OdbcType.VarChar, portal_userid),
                        new ODBCParameter(OdbcType.VarChar, record_type_ind)
                    }
                }, nameof(GetLFPortalLoginCredentials))?.Output as DataSet;

                // Reading Tables[0] assumes the call returned a DataSet; a null result throws and
                // is reported by the catch.
                if (dsHasUniqueId.Tables[0].Rows.Count > 0)
                {
                    // Password and portal id are taken only when the first row is the 'P' row,
                    // i.e. an active user with that email and record type exists.
                    if (dsHasUniqueId.Tables[0].Rows[0]["record_ind"].ToString() == "P")
                    {
                        return_portal_id = dsHasUniqueId.Tables[0].Rows[0]["portal_userid"].ToString();
                        portal_password = dsHasUniqueId.Tables[0].Rows[0]["portal_password"].ToString();
                    }
                    // The requested id is searched across every row, the user's own unique_id and
                    // all linked ids, and the first match sets return_db_id.
                    for (int i = 0; i < dsHasUniqueId.Tables[0].Rows.Count; i++)
                    {
                        if (dsHasUniqueId.Tables[0].Rows[i]["unique_id"].ToString() == criteriauniqueId)
                        {
                            return_db_id = criteriauniqueId;
                            break;
                        }
                    }
                }

                //Step 2: Retrieve the Portal User ID linked to the Unique Id. This logic applies only when the portal User id does not exist for the portal user.
                if (checkExistenceOnly == "Y")
                {
                    if (dsHasUniqueId.Tables[0].Rows.Count > 0 && return_db_id.Length == 0)
                    {
                        return_db_id = dsHasUniqueId.Tables[0].Rows[0]["unique_id"].ToString();
                    }

                }
                else
                {
                    // sf_GetLFPortalUserId2 chooses the lf_portal_user_ID from the six values
                    // bound below, in this order; the select returns that user's row.
                    query = "Select unique_id, portal_userid, portal_password, portal_email from lf_portal_users  Where lf_portal_user_ID = sf_GetLFPortalUserId2(?,?,?,?,?,?)";

                    var req = new DataManagerRequest
                    {
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        ProjectName = ProjectNames.ZalreRo,
                        SQL = query
                    };

                    req.SQLParameters = new List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.VarChar, tableName),
                        new ODBCParameter(OdbcType.VarChar, criteriauniqueId),
                        new ODBCParameter(OdbcType.VarChar, portal_userid),
                        new ODBCParameter(OdbcType.VarChar, portal_password),
                        new ODBCParameter(OdbcType.VarChar, corp_code),
                        new ODBCParameter(OdbcType.VarChar, loc_code)
                    };

                    var ds = DataManagerFunctions.ExecuteSELDataSet(req, nameof(GetLFPortalLoginCredentials))?.Output as DataSet;

                    // When a row comes back it overrides all four results, including the email;
                    // with no row, the Step 1 values and the request's email stand.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        return_portal_id = ds.Tables[0].Rows[0]["portal_userid"].ToString();
                        portal_password = ds.Tables[0].Rows[0]["portal_password"].ToString();
                        return_db_id = ds.Tables[0].Rows[0]["unique_id"].ToString();
                        portal_userid = ds.Tables[0].Rows[0]["portal_email"].ToString();
                    }
                }
            }//end of try
            catch (System.Exception caughtException)
            {
                // GetBaseException reports the innermost exception's message, e.g. an ODBC error
                // wrapped by the data layer.
                var e = caughtException.GetBaseException()?.Message ?? caughtException.Message;
                return new Models.New.Response.Customer.Components.GetLFPortalLoginCredentialsOutput { ResponseCode = Models.New.Response.Common.ServiceStatus.FAILURE, ErrorMessage = e };
            }//end of try, catch where while retrieving the portal user id
            // portalEmail holds portal_userid, which is either the request's value or the
            // portal_email read in Step 2.
            Output.portalUserId = return_portal_id;
            Output.portalPassword = portal_password;
            Output.databaseUniqueId = return_db_id;
            Output.portalEmail = portal_userid;
            return Output;
        }//GetLFPortalLoginCredentials

        /// <summary>
        /// Sets one additional_info column of a web_app_requests row, choosing the database from
        /// WebAppRequestDBType; there is no try/catch, so exceptions from the data layer reach the
        /// caller.
        /// </summary>
        public static Models.New.Response.Common.BaseResponse UpdateWebAppRequest(Models.New.Request.Customer.Components.UpdateWebAppRequest request)
        {
            string query = "";
            string connString = "";
            var webAppRequestDB = request.WebAppRequestDBType;
            var value = request.Value;
            var columnToUpdate = request.ColumnToUpdate;

            Models.New.Response.Common.BaseResponse Output = new Models.New.Response.Common.BaseResponse { ResponseCode = Models.New.Response.Common.ServiceStatus.SUCCESS };

            string columnExpression = "";

            // The column name comes from a fixed enum-to-name map, not from caller text, so only
            // the value and the id are bound as parameters.
            switch (columnToUpdate)
            {
                case Models.New.Request.Customer.Components.WebAppRequestColumn.AdditionalInfo1:
                    columnExpression = "additional_info_1";
                    break;
                case Models.New.Request.Customer.Components.WebAppRequestColumn.AdditionalInfo2:
                    columnExpression = "additional_info_2";
                    break;
                case Models.New.Request.Customer.Components.WebAppRequestColumn.AdditionalInfo3:
                    columnExpression = "additional_info_3";
                    break;
            }

            query = "update web_app_requests set " + columnExpression + " = ? where web_app_request_id = ?";
            // SupportIT and SMS have their own DSNs; any other WebAppRequestDB value falls through
            // to the ZalreRo DSN.
            if (webAppRequestDB == Models.New.Request.Customer.Components.WebAppRequestDB.SupportIT)
            {
                connString = DataManagerFunctions.SupportITDSN;
            }
            else if (webAppRequestDB == Models.New.Request.Customer.Components.WebAppRequestDB.SMS)
            {
                connString = DataManagerFunctions.SMSDSN;
            }
            else
            {
                connString = DataManagerFunctions.ZalreRoDSN;
            }
            var req = new Models.New.Request.Common.DataManagerRequest
            {
                DSN = connString,
                SQL = query,
                ProjectName = ProjectNames.OpenData
            };
            // Parameter order matches the placeholders: the new value for the column, then the row
            // id, both bound as VarChar.
            req.SQLParameters = new List<ODBCParameter> {
                new ODBCParameter(OdbcType.VarChar, value),
                new ODBCParameter(OdbcType.VarChar, request.WebAppRequestID)
                };

            var result = DataManagerFunctions.ExecuteSQL(req, nameof(UpdateWebAppRequest))?.Output;
            // Success requires the Output to equal exactly 1; a null result or any other count,
            // such as 0 when the id does not exist, gives FAILURE with no message.
            if (result == null || result != 1)
            {
                return new Models.New.Response.Common.BaseResponse
                {
                    ResponseCode = Models.New.Response.Common.ServiceStatus.FAILURE
                };
            }

            return Output;
        }//UpdateWebAppRequest

        public static Models.New.Response.ZalreRo.GetConsolidatedSCNotificationsWCFResponse GetConsolidatedSCNotifications(Models.New.Request.ZalreRo.GetConsolidatedSCNotificationsWCFRequest input)
        {
            var response = new Models.New.Response.ZalreRo.GetConsolidatedSCNotificationsWCFResponse();
            return response;
        }


        /// <summary>
        /// Loads pending_orders rows for the given ids and attaches each order's position ids and
        /// workers-requested values from pending_order_positions.
        /// </summary>
        public static Models.New.Response.ZalreRo.GetPendingOrdersWCFResponse GetPendingOrders(Models.New.Request.ZalreRo.GetPendingOrdersWCFRequest input)
        {
            try
            {
                var query = "select * from pending_orders where pending_order_id in (~)";
                // One placeholder per id is built and the trailing comma trimmed, e.g. three ids
                // give "?,?,?,", then "?,?,?"; the same id list is bound in the same order.
                query = query.Replace("~", string.Concat(Enumerable.Repeat("?,", input.PendingOrderIDList.Count)).TrimEnd(','));
                var req = new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.OpenData,
                    SQL = query,
                    SQLParameters = input.PendingOrderIDList?.Select(x => new ODBCParameter(OdbcType.VarChar, x)).ToList()
                };

                // Typed mapping for the orders; the positions query below uses the untyped
                // overload, so its rows are read by column name at run time.
                var res = DataManagerFunctions.ExecuteSELModel<Models.New.Response.ZalreRo.Components.PendingOrderResponse>(req, nameof(GetPendingOrders));
                // The positions query reuses the same placeholder count and id list, so both
                // queries cover exactly the same set of orders.
                query = "select pending_order_id, job_position_id, workers_requested from pending_order_positions where pending_order_id in (~)";
                query = query.Replace("~", string.Concat(Enumerable.Repeat("?,", input.PendingOrderIDList.Count)).TrimEnd(','));
                req = new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.OpenData,
                    SQL = query,
                    SQLParameters = input.PendingOrderIDList?.Select(x => new ODBCParameter(OdbcType.VarChar, x)).ToList()
                };

                var resPendingOrderPositions = DataManagerFunctions.ExecuteSELModel(req, nameof(GetPendingOrders));
                var pendingOrders = res.Output.OfType<Models.New.Response.ZalreRo.Components.PendingOrderResponse>().ToList() ?? new List<Models.New.Response.ZalreRo.Components.PendingOrderResponse>();
                foreach (var pendingOrder in pendingOrders)
                {
                    // Both lists filter the same position rows in the same order, so index i of
                    // positions_list and of positions_list_workers_requested describe the same
                    // position row; each value is cast to string.
                    pendingOrder.positions_list = resPendingOrderPositions.Output?.Where(x => x.pending_order_id == pendingOrder.pending_order_id)?.Select(y => (string)y.job_position_id)?.ToList();
                    pendingOrder.positions_list_workers_requested = resPendingOrderPositions.Output?.Where(x => x.pending_order_id == pendingOrder.pending_order_id)?.Select(y => (string)y.workers_requested)?.ToList();
                }
                // Success is reported with the literal code "S" rather than a ServiceStatus value.
                return new Models.New.Response.ZalreRo.GetPendingOrdersWCFResponse
                {
                    ResponseCode = "S",
                    ResponseObjectList = pendingOrders
                };
            }
            catch (Exception)
            {
                // Any exception, including a null id list, yields code "F" with a fixed message,
                // and the exception detail is not passed on.
                return new Models.New.Response.ZalreRo.GetPendingOrdersWCFResponse
                {
                    ErrorDescription = "Error retrieving pending orders",
                    ResponseCode = "F"
                };
            }
        }
    }
}
