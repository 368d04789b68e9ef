/*
 * Converts customer identifiers between a readable string form and a unique-identifier form by
 * running database scalar functions through DataManagerFunctions.ExecuteSELModel against the
 * ZalreRoDSN data source. Both conversions remove spaces with NormalizeCustomerNo: on the result
 * when converting to a string, and on the input when converting to a unique identifier. Blank
 * input gives null, and a backend exception or an empty result falls back to the input unchanged.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    public static partial class CRMFunctions
    {
        /// <summary>
        /// Reads the formattedValue column from the first output row and strips spaces from it
        /// before returning.
        /// </summary>
        private static string ConvertUniqueIdentifierToString(string uniqueId)
        {
            if (String.IsNullOrWhiteSpace(uniqueId))
            {
                return null;
            }

            try
            {
                // The null-conditional chain leaves results null when there is no output or no
                // rows, which then takes the fallback path.
                dynamic results = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel(new Shared.Models.New.Request.Common.DataManagerRequest
                {
                    DSN = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.ProjectFunctions,
                    SQL = "SELECT sf_uniqueidentifiertostring(?) AS formattedValue",
                    SQLParameters = new List<ODBCParameter>()
                    {
                        new Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, uniqueId)
                    }
                },
                  "ConvertUniqueIdentifierToString")?.Output?.FirstOrDefault();

                if (results != null && results.ContainsKey("formattedValue"))
                {
                    string formattedValue = results["formattedValue"]?.ToString();

                    return NormalizeCustomerNo(formattedValue);
                }
            }
            catch (Exception) // Something Wrong On the Backend
            {
                
            }

            // Reached after a swallowed exception or a missing row or column, so callers cannot
            // tell a failed conversion from a successful one.
            return uniqueId;
        }

        private static string ConvertStringToUniqueIdentifier(string uniqueId)
        {
            if (String.IsNullOrWhiteSpace(uniqueId))
            {
                return null;
            }

            try
            {
                // Spaces are removed before the value is sent, so "AB 12" is passed as "AB12".
                dynamic results = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELModel(new Shared.Models.New.Request.Common.DataManagerRequest
                {
                    DSN = WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.ProjectFunctions,
                    SQL = "SELECT sf_StringToUniqueIdentifier(?) AS formattedValue",
                    SQLParameters = new List<ODBCParameter>()
                    {
                        new Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, NormalizeCustomerNo(uniqueId))
                    }
                },
                  "ConvertStringToUniqueIdentifier")?.Output?.FirstOrDefault();

                if (results != null && results.ContainsKey("formattedValue"))
                {
                    string formattedValue = results["formattedValue"]?.ToString();

                    return formattedValue;
                }
            }
            catch (Exception) // Something Wrong On the Backend
            {

            }

            // Returns the original input with its spaces, not the normalized value sent to the
            // database.
            return uniqueId;
        }

        /// <summary>
        /// Removes only space characters, so tabs and other whitespace remain.
        /// </summary>
        private static string NormalizeCustomerNo(string customerNo)
        {
            if (string.IsNullOrWhiteSpace(customerNo))
            {
                return customerNo;
            }
            return customerNo.Replace(" ", "");
        }
    }
}
