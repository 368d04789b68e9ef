/*
 * Four private lookups answer questions about a customer contact or job against the ZalreRo
 * database, each by building a positional-parameter SQL text and running it through
 * DataManagerFunctions.ExecuteSELModel. One returns the stored zalrero_unique_id for a vendor sync
 * record, and three return true when at least one row matches. None of them share state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Odbc;
using System.Timers;
using Newtonsoft.Json;
using TimeZoneConverter;
using WELRETRO.Shared.CommonFunctions;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    public static partial class CRMFunctions
    {
        /// <summary>
        /// Finds the zalrero_unique_id recorded for a vendor record of one API, corp and location,
        /// returning null when nothing usable is found.
        /// </summary>
        private static string GetCustomerContactIDByVendorId(int externalApiId, int vendorId, int corpCode, int locCode)
        {
            // A vendorId of zero or below short-circuits to null without touching the database, so
            // for example vendorId 0 never issues a query.
            if (vendorId <= 0) { return null; }
            // Only rows with Status_ind 'S' count, and the four ? markers are filled by position
            // from the parameter list below, so their order must match the WHERE clause.
            var query = $@"SELECT zalrero_unique_id
                         FROM external_sync_details 
                         WHERE Status_ind='S' and external_api_id=? and vendor_sync_id = ? and corp_code=? and loc_code=?";

            var result = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel(new Models.New.Request.Common.DataManagerRequest()
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.ZalreRo,
                SQL = query,
                SQLParameters = new List<Models.New.Request.Common.ODBCParameter>
                {
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, externalApiId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, vendorId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, corpCode),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, locCode)
                }
            }, "GetCustomerContactIDByVendorId");
            // If several rows match, only the first row's value is used; a null result or null
            // Output also yields null here.
            dynamic customerContactIdObject = result?.Output?.FirstOrDefault();

            // The row is read as a dynamic key-value record, so the key check avoids failing when
            // the column is absent.
            if (customerContactIdObject != null && customerContactIdObject.ContainsKey("zalrero_unique_id"))
            {
                return customerContactIdObject["zalrero_unique_id"]?.ToString();
            }
            return null;
        }
        /// <summary>
        /// Reports whether the vendor record is known in either external_sync_details (status 'S'
        /// only) or CRM_SYNC_DETAILS, scoped to one corp and location.
        /// </summary>
        private static bool ValidateCustomerContactExists(int externalApiId, int vendorId, int corpCode, int locCode)
        {
            if (vendorId <= 0) { return false; }
            // The UNION returns at most one row of 1, and any row means a match in at least one
            // table.
            var query = $@"SELECT 1 
                    FROM external_sync_details   
                    WHERE Status_ind='S' and external_api_id=? AND vendor_sync_id=? and corp_code=? and loc_code=?
                    UNION
                    SELECT 1 
                    FROM CRM_SYNC_DETAILS 
                    WHERE external_api_id=? AND vendor_id=? and corp_code=? and loc_code=? 
                    ";

            // The four values are supplied twice because each half of the UNION has its own four ?
            // markers, read in order.
            var result = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel(new Models.New.Request.Common.DataManagerRequest()
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.ZalreRo,
                SQL = query,
                SQLParameters = new List<Models.New.Request.Common.ODBCParameter>
                {
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, externalApiId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, vendorId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, corpCode),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, locCode),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, externalApiId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, vendorId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, corpCode),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, locCode)
                }
            }, "ValidateCustomerContactExists");
            // Comparing with true turns a null result or null Output into false rather than null.
            return result?.Output?.Any() == true;
        }
        /// <summary>
        /// Checks that a customer_contact_id string exists in CUSTOMER_CONTACTS.
        /// </summary>
        private static bool ValidateCustomerContactId(string customerContactId)
        {
            // A null or empty id returns false with no query.
            if (string.IsNullOrEmpty(customerContactId)) { return false; }
            var query = $@"select customer_contact_id from CUSTOMER_CONTACTS where customer_contact_id=?";

            var result = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel(new Models.New.Request.Common.DataManagerRequest()
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.ZalreRo,
                SQL = query,
                SQLParameters = new List<Models.New.Request.Common.ODBCParameter>
                {
                    new Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, customerContactId)
                }
            }, "ValidateCustomerContactId");
            return result?.Output?.Any() == true;
        }
        /// <summary>
        /// Like ValidateCustomerContactExists, but keyed only on API and vendor id, with no
        /// Status_ind, corp or location filter, so a row of any status or site counts.
        /// </summary>
        private static bool ValidateCustomerJobExists(int externalApiId, int vendorId)
        {
            if (vendorId <= 0) { return false; }
            var query = $@"SELECT 1 
                    FROM external_sync_details 
                    WHERE external_api_id=? AND vendor_sync_id=?
                    UNION
                    SELECT 1 
                    FROM CRM_SYNC_DETAILS 
                    WHERE external_api_id=? AND vendor_id=? 
                    ";

            // Two values per UNION half, repeated in the same order as the ? markers.
            var result = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel(new Models.New.Request.Common.DataManagerRequest()
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.ZalreRo,
                SQL = query,
                SQLParameters = new List<Models.New.Request.Common.ODBCParameter>
                {
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, externalApiId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, vendorId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, externalApiId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Int, vendorId)
                }
            }, "ValidateCustomerJobExists");
            // False when the query returns nothing or yields no output.
            return result?.Output?.Any() == true;
        }

    }
}
