/*
 * Holds two ZalreRo database calls, both of which go through DataManagerFunctions against the
 * ZalreRoDSN connection. LookupUser runs a caller-supplied login query and maps its rows into
 * LoginDetails. CreateWebAppRequest makes a random key from a GUID, inserts it with the caller's
 * details into web_app_requests, and returns the key as AccessId. The two methods report status
 * through different ServiceStatus types: LoginDetails uses the New.Response.Common one, while
 * CreateWebAppRequestOutput uses Models.Common.Components.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Login.Components;
using Request = WELRETRO.Shared.Models.Request;
using Response = WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public static partial class ZalreRoCommonFunctions
    {
        /// <summary>
        /// The first portal user row that the login query finds; with none, a failed login.
        /// </summary>
        public static LoginDetails LookupUser(string sql, List<ODBCParameter> parameters)
        {
            // The method name is passed as the second argument. This request uses
            // ProjectNames.ZalreRoApp, while the insert below uses ProjectNames.ZalreRo.
            var result = DataManagerFunctions.ExecuteSELModel<LoginDetails>(new DataManagerRequest
            {
                SQL = sql,
                DSN = DataManagerFunctions.ZalreRoDSN,
                SQLParameters = parameters,
                ProjectName = ProjectNames.ZalreRoApp
            }, nameof(LookupUser));
            // A null result, a null Output and an empty row list all end in the failed login. Its
            // message is the data layer's ErrorMessage when there is one, and the fixed
            // invalid-credentials text otherwise.
            return result?.Output?.FirstOrDefault()
                ?? new LoginDetails { ResponseCode = ServiceStatus.Failure, ErrorMessage = result?.ErrorMessage ?? "Invalid user id or password" };
        }

        /// <summary>
        /// Stores a web_app_requests row for the caller and returns its id as AccessId: a random key,
        /// WebAppKeyLength characters long when that is given (32 at most).
        /// </summary>
        public static Response.CreateWebAppRequestOutput CreateWebAppRequest(Request.CreateWebAppRequestInput input)
        {
            // Any exception, including one from the data call, becomes a Failure output rather
            // than being thrown to the caller.
            try
            {
                // The "N" format gives 32 hex digits with no hyphens, so 32 is the longest key
                // possible.
                var accessId = Guid.NewGuid().ToString("N");
                // Example: WebAppKeyLength "12" keeps the first 12 digits. The values "0", "-3",
                // "32", "40", "abc" and null all leave the full 32-digit key.
                if (int.TryParse(input.WebAppKeyLength, out int keyLength) && keyLength > 0 && keyLength < accessId.Length)
                    accessId = accessId.Substring(0, keyLength);
                // The parameter order must match the eight ? placeholders. Each null input becomes
                // an empty string, so every value binds as VarChar, and requested_time comes from
                // the database's now().
                var result = DataManagerFunctions.ExecuteSQL(new DataManagerRequest
                {
                    SQL = @"insert into web_app_requests (web_app_request_id, caller_ind, corp_code, loc_code, location_staff_id,
additional_info_1, additional_info_2, additional_info_3, requested_time) values (?, ?, ?, ?, ?, ?, ?, ?, now())",
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.ZalreRo,
                    SQLParameters = new[] { accessId, input.CallerInd, input.CorpCode, input.LocCode, input.LocationStaffId, input.AdditionalInfo1, input.AdditionalInfo2, input.AdditionalInfo3 }
                        .Select(x => new ODBCParameter(OdbcType.VarChar, x ?? "")).ToList()
                }, nameof(CreateWebAppRequest));
                // Output is compared as an affected-row count. Any count other than 1 gives
                // Failure with no AccessId.
                if (result.Output != 1)
                    return new Response.CreateWebAppRequestOutput { ResponseCode = Models.Common.Components.ServiceStatus.Failure, ErrorMessage = result.ErrorMessage };
                // The AccessId returned is the same value stored as web_app_request_id.
                return new Response.CreateWebAppRequestOutput { ResponseCode = Models.Common.Components.ServiceStatus.Success, AccessId = accessId };
            }
            catch (Exception e)
            {
                // GetBaseException reports the innermost cause when the error arrives wrapped in
                // other exceptions.
                return new Response.CreateWebAppRequestOutput { ResponseCode = Models.Common.Components.ServiceStatus.Failure, ErrorMessage = e.GetBaseException()?.Message ?? e.Message };
            }
        }
    }
}
