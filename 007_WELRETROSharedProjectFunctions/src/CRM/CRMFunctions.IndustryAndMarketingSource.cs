/*
 * Resolves a description string to its numeric ID by running a parameterized lookup query through
 * DataManagerFunctions.ExecuteSELModel, one method per lookup table. Both methods follow the same
 * path: blank input short-circuits, the first returned row is read, and the ID column is converted
 * to int. Zero stands for every non-result: blank name, no row, missing column or any exception,
 * so callers cannot tell "not found" from "failed".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    public static partial class CRMFunctions
    {
        private static int GetIndustryCategories(string name)
        {
            // Null, empty or whitespace-only names return 0 without touching the database.
            if (string.IsNullOrWhiteSpace(name))
            {
                return 0;
            }

            try
            {
                // The description is bound to the "?" placeholder as a VarChar ODBC parameter
                // rather than spliced into the SQL; the trailing string labels the call.
                var dataManagerResponse = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.CRMPHP,
                    SQL =
                        "SELECT Industry_Category_ID FROM INDUSTRY_CATEGORIES WHERE Industry_Category_desc = ?",
                    SQLParameters =
                        new List<ODBCParameter>
                        {
                            new ODBCParameter(System.Data.Odbc.OdbcType.VarChar, name)
                        }
                }, "GetIndustryCategories");

                // If several rows share a description, only the first one's ID is used; a null
                // response or output leaves data null.
                dynamic data =
                    dataManagerResponse?.Output?.FirstOrDefault();

                if (data != null && data.ContainsKey("Industry_Category_ID"))
                {
                    // A value Convert.ToInt32 cannot convert throws here and is caught below,
                    // giving 0.
                    return Convert.ToInt32(data["Industry_Category_ID"]);
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same flow as GetIndustryCategories, against the marketing source table.
        /// </summary>
        private static int GetMarketingSource(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return 0;
            }

            try
            {
                var dataManagerResponse = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.CRMPHP,
                    SQL =
                        "SELECT marketing_source_id FROM MARKETING_SOURCE WHERE marketing_source_desc = ?",
                    SQLParameters =
                        new List<ODBCParameter>
                        {
                            new ODBCParameter(System.Data.Odbc.OdbcType.VarChar, name)
                        }
                }, "GetMarketingSource");

                dynamic data =
                    dataManagerResponse?.Output?.FirstOrDefault();

                // The key checked must match the column name exactly as written in the SELECT.
                if (data != null && data.ContainsKey("marketing_source_id"))
                {
                    return Convert.ToInt32(data["marketing_source_id"]);
                }
                return 0;
            }
            catch (Exception)
            {
                // Query and conversion failures are swallowed and reported as 0.
                return 0;
            }
        }
    }
}
