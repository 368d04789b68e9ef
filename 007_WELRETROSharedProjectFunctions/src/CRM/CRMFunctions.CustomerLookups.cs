/*
 * Read-only CRM lookups against the ZalreRoDSN source under the LFSERVICE project name, plus a
 * JSON helper. Each lookup builds a DataManagerRequest whose positional "?" placeholders are bound
 * in list order, then passes it to DataManagerFunctions.ExecuteSELModel with a label matching the
 * method name. Existence checks test whether the first row of Output is non-null or whether Output
 * has any rows; the other lookups read one column from that first row. Blank or non-positive
 * inputs return early without a query. The methods share no state, so call order does not matter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using System.Data.Odbc;
using Newtonsoft.Json;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    public static partial class CRMFunctions
    {
        private static bool DoesCustomerExist(string customerNo)
        {
             if (string.IsNullOrWhiteSpace(customerNo)) return false;

            // The customer number is passed through ConvertStringToUniqueIdentifier, and that
            // result, not the raw input, is bound as VarChar to the only placeholder.
            var formattedStatusUID = ConvertStringToUniqueIdentifier(customerNo);
            var sql = "SELECT customer_no FROM Customers WHERE customer_no = ?";
            // A null response or null Output makes the chain yield null, so the method returns
            // false instead of throwing. Any returned row means true. Exceptions from the query
            // itself are not caught here.
            var cnt = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest()
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.LFSERVICE,
                SQL = sql,
                SQLParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.VarChar, formattedStatusUID)
                }
            }, "DoesCustomerExist")?.Output?.FirstOrDefault() != null;

            return cnt;
        }


        private static bool GetCustomerInfo(int externalApiId, int vendorSyncId,int corpCode,int locCode, out string zalreRoId)
        {
            zalreRoId = null;

            // Zero or negative ids return false without a query, leaving zalreRoId null.
            if (vendorSyncId <= 0) return false;

            // Only rows with Status_ind 'S' match. The four parameters below must stay in the same
            // order as the placeholders: api id, sync id, corp code, loc code.
            var sql = @"SELECT zalrero_unique_id, corp_code, loc_code 
                         FROM external_sync_details 
                         WHERE Status_ind='S' and external_api_id=? and vendor_sync_id = ? and corp_code=? and loc_code=?";
            var row = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest()
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.LFSERVICE,
                SQL = sql,
                SQLParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.Int, externalApiId),
                    new ODBCParameter(OdbcType.VarChar, vendorSyncId), 
                    new ODBCParameter(OdbcType.Int, corpCode),
                    new ODBCParameter(OdbcType.Int, locCode)
                }
            }, "GetCustomerInfo")?.Output?.FirstOrDefault();

            if (row != null)
            {
                // A row without the column, or with a null value, still returns true but leaves
                // zalreRoId null, so callers must check both.
                zalreRoId = row.ContainsKey("zalrero_unique_id") ? row["zalrero_unique_id"]?.ToString() : null;
                return true;
            }
            return false;
        }

        private static int GetVendorAccountIdByVendorId(int externalApiId, int vendorId)
        {
            if (vendorId <= 0) return 0;

            // TOP 1 with creation_time DESC picks the most recently created row when several share
            // the same api id and vendor id.
            var sql = @"SELECT top 1 Vendor_Account_Id 
                         FROM CRM_SYNC_DETAILS 
                         WHERE external_api_id=? and vendor_id = ? order by creation_time DESC";
            var row = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest()
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.LFSERVICE,
                SQL = sql,
                SQLParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.Int, externalApiId),
                    new ODBCParameter(OdbcType.VarChar, vendorId)
                }
            }, "GetVendorAccountIdByVendorId")?.Output?.FirstOrDefault();
            // Check if the column exists and is not null
            Newtonsoft.Json.Linq.JToken val = null;
            // A missing row, a missing column or a null token all fall through to the final return
            // of 0.
            if (row != null &&
                row.TryGetValue("Vendor_Account_Id", out val) &&
                val != null)
            {
                // The token's text is parsed, so a stored 42 or "42" returns 42, while a
                // non-numeric value returns 0. Callers therefore cannot tell "not found" apart
                // from "unparseable".
                if (int.TryParse(val.ToString(), out var id))
                    return id;
            }

            return 0;
        }


        private static bool VendorExists(string vendorId, string externalApiId, int corpCode, int locCode)
        {

            // Any exception during request setup or query is swallowed and reported as false, the
            // same result as finding no matching row.
            try
            {
                var request =
                    new DataManagerRequest()
                    {
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        ProjectName = ProjectNames.LFSERVICE,
                        SQL = @"SELECT vendor_sync_id  
                                   FROM external_sync_details 
                                   WHERE  Status_ind='S' and  vendor_sync_id=? and external_api_id=? and corp_code=? and loc_code=?"
                    };
                request.SQLParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.VarChar,vendorId),
                    new ODBCParameter(OdbcType.VarChar,externalApiId),
                    new ODBCParameter(OdbcType.Int,corpCode),
                    new ODBCParameter(OdbcType.Int,locCode)
                };

                var response = DataManagerFunctions.ExecuteSELModel(request,  "VendorExists");

                // If Output is null, the lifted comparison null > 0 evaluates to false, so no
                // separate null check is needed.
                return response?.Output?.Count > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deserializes with Json.NET default settings. Malformed JSON throws from JsonConvert, and
        /// that exception reaches the caller because nothing here catches it.
        /// </summary>
        public static T ParsePayload<T>(string jsonData)
        {
            return JsonConvert.DeserializeObject<T>(jsonData);
        }

        /// <summary>
        /// Returns only whether some row has exactly this description; the matching code value
        /// itself is not returned.
        /// </summary>
        private static bool GetWorkersCompCode(string workerscompdesc)
        {
            if (string.IsNullOrWhiteSpace(workerscompdesc)) return false;

            var sql = "SELECT workers_comp_code FROM workers_comp_codes WHERE workers_comp_desc = ?";
            // As in DoesCustomerExist, a null response or empty Output gives false, while query
            // exceptions propagate to the caller.
            var cnt = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest()
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.LFSERVICE,
                SQL = sql,
                SQLParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.VarChar, workerscompdesc)
                }
            }, "GetWorkersCompCode")?.Output?.FirstOrDefault() != null;

            return cnt;
        }


    }
}
