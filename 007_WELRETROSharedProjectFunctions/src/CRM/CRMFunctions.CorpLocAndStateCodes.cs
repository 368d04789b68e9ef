using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.CRM;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.CRM;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    /// <summary>
    /// Common functions for CRM operations including CorpCode and LocCode retrieval
    /// </summary>
    public static partial class CRMFunctions
    {
        #region Common Corp/Loc Code Retrieval Methods

       
        /// <summary>
        /// Gets CorpCode and LocCode from ZalreRo database using email address
        /// </summary>
        /// <param name="emailAddress">User's email address</param>
        /// <returns>CorpLocInfo object with CorpCode and LocCode, or null if not found</returns>
        private static CorpLocInfo GetCorpAndLocCode(string emailAddress)
        {
            // Null, empty or whitespace-only input returns null before any database round trip.
            if (string.IsNullOrWhiteSpace(emailAddress))
                return null;

            try
            {
                DataManagerRequest dmRequest = new DataManagerRequest()
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.LP,
                    SQL = "SELECT corp_code,loc_code FROM crm_users WHERE user_email=?",
                    SQLParameters = new List<ODBCParameter>()
                    {
                        new ODBCParameter(OdbcType.VarChar, emailAddress)
                    }
                };

                DataManagerResponse<List<object>> response = DataManagerFunctions.ExecuteSELModel(dmRequest, "GetCorpAndLocCode");

                if (response?.Output != null && response.Output.Count > 0)
                {
                    // Only the first row is read; if an email appears on several rows, which one
                    // wins depends on the row order the query returns.
                    dynamic user = response.Output[0];
                    // Convert.ToInt32 throws on a non-numeric value, and that exception lands in
                    // the catch below, so bad data reads the same as "not found".
                    return new CorpLocInfo
                    {
                        CorpCode = Convert.ToInt32(user["corp_code"]),
                        LocCode = Convert.ToInt32(user["loc_code"])
                    };
                }

                return null;
            }
            catch (Exception ex)
            {
                // Errors are written to the console and swallowed; callers only ever see null and
                // cannot tell a failure from a missing user.
                System.Console.WriteLine($"Error in GetCorpAndLocCode: {ex.Message}");
                return null;
            }
        }

        #region Other Models

        /// <summary>
        /// Gets state code from state name
        /// </summary>
        /// <param name="stateName">State name to lookup</param>
        /// <returns>State code if found, null otherwise</returns>
        private static string GetStateCode(string stateName)
        {
            if (string.IsNullOrWhiteSpace(stateName))
                return null;

            try
            {
                DataManagerRequest dmRequest = new DataManagerRequest()
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.LP,
                    SQL = "SELECT state_code FROM STATE_CODES WHERE lower(state_desc) = lower(?)",
                    SQLParameters = new List<ODBCParameter>()
                    {
                        new ODBCParameter(OdbcType.VarChar, stateName)
                    }
                };

                DataManagerResponse<List<object>> response = DataManagerFunctions.ExecuteSELModel(dmRequest, "GetStateCode");
                // FirstOrDefault yields null for an empty result, so an unknown state name falls
                // through to the null return without throwing; only the first matching row is
                // used.
                dynamic states = response?.Output?.FirstOrDefault();

                // Check if states is not null and contains the key
                if (states != null && states.ContainsKey("state_code"))
                {
                    // Returns the code as stored in the table, not as typed, so callers get the
                    // table's casing even though the match ignores case.
                    return states["state_code"]?.ToString();
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Validates and returns state code from StateCodes table
        /// </summary>
        /// <param name="stateCode">State code to validate</param>
        /// <returns>State code if valid, null if not found</returns>
        private static string ValidateStateCode(string stateCode)
        {
            if (string.IsNullOrWhiteSpace(stateCode))
                return null;

            try
            {
                DataManagerRequest dmRequest = new DataManagerRequest()
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.LP,
                    SQL = "SELECT state_code FROM STATE_CODES WHERE lower(state_code) = lower(?)",
                    SQLParameters = new List<ODBCParameter>()
                    {
                        new ODBCParameter(OdbcType.VarChar, stateCode)
                    }
                };

                DataManagerResponse<List<object>> response = DataManagerFunctions.ExecuteSELModel(dmRequest, "ValidateStateCode");
                dynamic states = response?.Output?.FirstOrDefault();

                // Check if states is not null and contains the key
                if (states != null && states.ContainsKey("state_code"))
                {
                    return states["state_code"]?.ToString();
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
    }
}
#endregion
