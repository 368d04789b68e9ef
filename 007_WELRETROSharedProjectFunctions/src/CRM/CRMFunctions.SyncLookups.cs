/*
 * Looks up CRM sync reference values in the database and fetches an account owner's email from a
 * remote CRM API. Each database helper builds a parameterized SQL request against the ZalreRoDSN
 * data source for the WELRETRO_Staff project. It reads only the first returned row and falls back
 * to 0 or an empty string when nothing usable comes back. The id from GetExternalApiId is the kind
 * of external API id that GetLatestVendorAccountId and GetCustomerJobIdByVendorID take as input.
 * The email lookup sends an HTTP GET with an API token header and returns null on bad input or a
 * web error.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using Newtonsoft.Json.Linq;
using System.IO;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    public static partial class CRMFunctions
    {
        /// <summary>
        /// Returns 0 for a blank name, a missing row or any exception, so callers cannot tell "not
        /// found" apart from a failed query.
        /// </summary>
        private static int GetExternalApiId(string APIName)
        {
            try
            {
                // Blank or whitespace names return before any query is sent.
                if (string.IsNullOrWhiteSpace(APIName))
                    return 0;
                var result = CommonFunctions.DataManagerFunctions.ExecuteSELModel(
                    new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.WELRETRO_Staff,
                    SQL = """
                                                SELECT external_api_id  from EXTERNAL_APIS where api_name=?
                                                """,
                    SQLParameters = new List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.VarChar, APIName)
                    }
                }, "GetExternalApiId");
                // Only the first row is used; if several rows share the same api_name, the
                // database's row order decides which id is returned.
                var dr = result?.Output?.FirstOrDefault();

                // ContainsKey guards against a row without the column; anything thrown while
                // converting the value also lands in the catch and yields 0.
                if (dr != null && dr.ContainsKey("external_api_id"))
                    return dr["external_api_id"];
            }
            catch (Exception) { }
            return 0;
        }

        private static decimal GetCreditLimitAmount(int corpCode)
        {
            // new decimal() is 0m, so a missing row, an unparsable value or an exception all
            // return 0.
            decimal Default_Credit_Limit_Amt = new decimal();
            try
            {
                var result = CommonFunctions.DataManagerFunctions.ExecuteSELModel(
                    new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.WELRETRO_Staff,
                    SQL = $"""
                                                   SELECT Default_Credit_Limit_Amt
                                                   FROM corporation
                                                   WHERE corp_code = ?
                                                   """,
                    SQLParameters = new System.Collections.Generic.List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.Int, corpCode)
                    }
                }, "GetCreditLimitAmount");

                if (result?.Output?.Count > 0)
                {
                    var dr = result.Output[0];
                    object value = dr["Default_Credit_Limit_Amt"];
                    // Going through ToString lets the parse accept whatever type the driver
                    // returns; for example "2500.00" becomes 2500.00m. The parse uses the current
                    // culture.
                    if (value != null &&
                        decimal.TryParse(value.ToString(), out var amount))
                    {
                        Default_Credit_Limit_Amt = amount;
                    }
                }
            }
            catch (Exception) { }
            return Default_Credit_Limit_Amt;
        }

        /// <summary>
        /// Gets the location staff ID from the provided parameters.
        /// </summary>
        private static string GetLocationStaff(int corpCode, int locCode)
        {
            // Stays empty when no active staff row matches, so callers receive "" rather than
            // null.
            string locationStaffId = string.Empty;
            try
            {
                // Among active rows for the corporation and location, ascending start_date with
                // top 1 picks the earliest-starting staff record.
                var result = CommonFunctions.DataManagerFunctions.ExecuteSELModel(
                    new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.WELRETRO_Staff,
                    SQL = $"""
                                                select top 1 location_staff_id 
                                                from location_staff where corp_code = ? and loc_code = ? and active_indicator = 'Y'
                                                order by start_date
                                                """,
                    SQLParameters = new List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.Int, corpCode),
                        new ODBCParameter(OdbcType.Int, locCode)
                    }
                }, "GetLocationStaff");

                if (result?.Output?.Count > 0)
                {
                    var dr = result.Output[0];
                    if (dr["location_staff_id"] != null)
                        locationStaffId = dr["location_staff_id"].ToString();
                }
            }
            catch (Exception) { }
            return locationStaffId;
        }
        /// <summary>
        /// Gets the latest vendor account ID from CRM sync details based on external API ID, vendor ID, corporation and location.
        /// </summary>
        private static int GetLatestVendorAccountId(
            int externalApiId,int vendorId,int corpCode,int locCode)
        {
            // Non-positive API or vendor ids return 0 without querying; corpCode and locCode are
            // not checked.
            if (externalApiId <= 0 || vendorId <= 0)
                return 0;
           // Unlike the sibling lookups, this call has no try block, so database errors propagate
           // to the caller. The descending creation_time order makes FIRST the most recently
           // created sync row.
           var result = DataManagerFunctions.ExecuteSELModel(
               new DataManagerRequest
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.WELRETRO_Staff,
                SQL = """
                        SELECT FIRST Vendor_account_id
                        FROM CRM_SYNC_DETAILS
                        WHERE external_api_id = ?
                          AND vendor_id = ?
                          AND corp_code = ?
                          AND loc_code = ?
                        ORDER BY creation_time DESC
                        """,
                SQLParameters = new List<ODBCParameter>
                {
                    new ODBCParameter(OdbcType.Int, externalApiId),
                    new ODBCParameter(OdbcType.Int, vendorId),
                    new ODBCParameter(OdbcType.Int, corpCode),
                    new ODBCParameter(OdbcType.Int, locCode)
                }
            }, "GetLatestVendorAccountId");

            var row = result?.Output?.FirstOrDefault();

            if (row != null)
            {
                // int.TryParse on the text form turns "1234" into 1234; null or non-integer text
                // falls through to 0.
                object value = row["Vendor_account_id"];
                if (value != null &&
                    int.TryParse(value.ToString(), out var accountId))
                {
                    return accountId;
                }
            }

            return 0;
        }

        /// <summary>
        /// Gets customer/job ID from external sync details based on external API ID and vendor ID.
        /// </summary>
        private static string GetCustomerJobIdByVendorID(int externalApiID, int vendorId)
        {
            // Empty string is the result when no successful sync row exists or the query throws.
            string zalrero_unique_id = string.Empty;
            try
            {
                // Only rows with Status_ind 'S' are considered, the vendor id is matched against
                // vendor_sync_id, and the newest upd_timestamp wins.
                var result = CommonFunctions.DataManagerFunctions.ExecuteSELModel(
                    new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.WELRETRO_Staff,
                    SQL = $"""
                                                select top 1 zalrero_unique_id 
                                                from external_sync_details where Status_ind='S' and external_api_id=? and vendor_sync_id = ? order by upd_timestamp desc
                                                """,
                    SQLParameters = new List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.Int, externalApiID),
                        new ODBCParameter(OdbcType.Int, vendorId)
                    }
                }, "GetCustomerJobIdByVendorID");
                
                if (result?.Output?.Count > 0)
                {
                    var dr = result.Output[0];
                    if (dr["zalrero_unique_id"] != null)
                        zalrero_unique_id = dr["zalrero_unique_id"].ToString();
                }
            }
            catch (Exception) { }
            return zalrero_unique_id;
        }
      
        /// <summary>
        /// Gets the account owner's email address from the CRM API based on vendor ID.
        /// </summary>
        public static async Task<string> GetAccountOwnerEmail(int vendorId,string apiToken, string baseUrl)
        {
            // Invalid input yields null rather than an empty string, the same value used for a
            // missing email.
            if (vendorId <= 0 || string.IsNullOrWhiteSpace(apiToken) || string.IsNullOrWhiteSpace(baseUrl))
            {
                return null;
            }

            try
            {
                // TrimEnd prevents a doubled slash: a base URL ending in "/" with vendor 42 still
                // produces ".../api/3/accounts/42/owner".
                var url = $"{baseUrl.TrimEnd('/')}/api/3/accounts/{vendorId}/owner";
                // The method contains no await, so this request blocks the calling thread and the
                // Task is already complete when returned.
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.ContentType = "application/json";
                request.Accept = "application/json";
                // The token is sent as the Api-Token header on every call.
                request.Headers.Add("Api-Token", apiToken);

                // GetResponse throws WebException for non-success HTTP statuses, which sends
                // control to the handler below.
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    var result = reader.ReadToEnd();
                    // A body that is not a JSON object throws here; the WebException handler does
                    // not catch it, so it faults the returned Task.
                    var json = JObject.Parse(result);
                    // Null-conditional access returns null when either the user object or its
                    // email field is absent.
                    var email = json["user"]?["email"]?.ToString();

                    // Whitespace-only emails are normalized to null, so callers need to check only
                    // for null.
                    return string.IsNullOrWhiteSpace(email) ? null : email;
                }
            }
            catch (WebException ex)
            {
                // When the server sent an error body, it is read and then discarded. Only when
                // there is no response at all is the message written to the console.
                var response = ex.Response;
                if (response != null)
                {
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        var responseContent = reader.ReadToEnd();
                    }
                }
                else
                {
                    Console.WriteLine("WebException: " + ex.Message);
                }

                // Every WebException path ends with null, the same result as a missing email.
                return null;
            }
        }

    }
}
