/*
 * Reads the CRM mapping rows for one external API id from the CRM_MAPPINGS table through a
 * parameterised ODBC select. Each returned row becomes a CRMMappingField. When the query yields
 * nothing, or an exception occurs, the caller gets an empty list instead of null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Security.Authentication;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.CRM;
using Newtonsoft.Json;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    /// <summary>
    /// Provides functions for interacting with CRM.
    /// </summary>
    public static partial class CRMFunctions
    {

        /// <summary>
        /// Retrieves the mapping fields used for additional CRM settings.
        /// Contains instructions for retrieving additional data from CRM for document transfer.
        /// </summary>
        /// <returns>List of CRM mapping fields with their configurations</returns>
        public static List<CRMMappingField> GetCRMMappingFields(int externalApiId)
        {
            // The list is created before the try block so the return value is never null, even
            // when the query throws.
            var mappingFields = new List<CRMMappingField>();

            try
            {
                // The id is bound to the single ? placeholder as an Int ODBC parameter, not
                // written into the SQL text.
                var resp = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.External,
                    SQL = @"select external_api_id,CRM_Name,zalrero_name,process,custom_field,zalrero_db_name
                         from CRM_MAPPINGS where external_api_id = ?",
                    SQLParameters = new List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.Int, externalApiId)
                    }
                }, "GetCRMMappingFields");

                // A null response, null Output or zero rows skips the mapping and leaves the list
                // empty.
                if (resp?.Output != null && resp.Output.Count > 0)
                {
                    // Columns are read by name; only external_api_id is converted to int, while
                    // the text columns use ?.ToString(), so a null cell gives a null property.
                    mappingFields.AddRange(resp.Output.Select((dynamic row) => new CRMMappingField
                    {
                        ExternalApiId = Convert.ToInt32(row["external_api_id"]),
                        CrmName = row["CRM_Name"]?.ToString(),
                        ZalreroName = row["zalrero_name"]?.ToString(),
                        Process = row["process"]?.ToString(),
                        CustomField = row["custom_field"]?.ToString(),
                        ZalreRoDbName = row["zalrero_db_name"]?.ToString()
                    }));
                }
            }
            catch (Exception)
            {
            }

            return mappingFields;
        }
    }
}
