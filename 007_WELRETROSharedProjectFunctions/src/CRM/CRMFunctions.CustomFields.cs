/*
 * Reads one location's bill and pay rates with a parameterized query, and turns CRM custom field
 * values from a customer contact request into entries keyed by custom field id that carry internal
 * names. GetNonEmptyCustomerContactCustomFields drops blank values, and its output fits the
 * nonEmptyFields argument of MapToInternalColumns. That method joins mapping rows to CRM field
 * definitions, then fills in the values that match.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.CRM;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.CRM;
using Newtonsoft.Json;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    public static partial class CRMFunctions
    {
        /// <summary>
        /// Returns true whenever a row is found, even if both rates are null; a null column leaves
        /// its out value empty. Any exception is swallowed and gives false.
        /// </summary>
        private static bool GetBillRatePayRate(int corpCode, int locCode, out string payRate, out string billRate)
        {
            payRate = String.Empty;
            billRate = String.Empty;
            try
            {
                // The null-conditional chain makes both a null result and an empty Output come
                // back as a null response.
                dynamic response = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest()
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.CRMService,
                    SQL = "select top 1 bill_rate, pay_rate from LOCATION_INFO where corp_code = ? and loc_code = ?",
                    SQLParameters = new List<ODBCParameter>()
                    {
                        new ODBCParameter(OdbcType.Int, corpCode),
                        new ODBCParameter(OdbcType.Int, locCode)
                    }
                }, "GetBillRatePayRate")?.Output?.FirstOrDefault();
                if (response != null)
                {
                    if (response.ContainsKey("pay_rate") && response["pay_rate"] != null)
                        payRate = response["pay_rate"].ToString();
                    if (response.ContainsKey("bill_rate") && response["bill_rate"] != null)
                        billRate = response["bill_rate"].ToString();
                    return true;
                }
                return false;
            }
            catch (Exception) { }
            return false;
        }

        private static Dictionary<string, string> GetNonEmptyCustomerContactCustomFields(CustomerContactRequest request)
        {
            if (request?.Fields == null)
            {
                return new Dictionary<string, string>();
            }

            // ToDictionary throws if two kept entries share a key.
            var nonEmptyFields = request.Fields.Where(x => !string.IsNullOrWhiteSpace(x.Value))
                                                .ToDictionary(x => x.Key, x => x.Value);
            return nonEmptyFields;
        }

        public static Dictionary<string, MappedField> MapToInternalColumns(Dictionary<string, string> nonEmptyFields, List<CRMMappingField> mappingFields, List<CRMCustomField> crmCustomFields)
        {
            // With no mappings or no CRM definitions there is nothing to key by, so no values are
            // mapped.
            if (mappingFields == null || !mappingFields.Any() || crmCustomFields == null || !crmCustomFields.Any())
            {
                // Return empty dictionary
                return new Dictionary<string, MappedField>();
            }

            // Only rows with CustomField and Process both "Y" and a database name take part;
            // CrmName is joined to CustomFieldName. ToDictionary throws if two joined rows give
            // the same CustomFieldId, for example when two mappings share one CrmName.
            var mappedCustomFields = mappingFields.Where(m => m.CustomField == "Y" && m.Process == "Y" && !string.IsNullOrWhiteSpace(m.ZalreRoDbName))
                .ToList().Join(
                crmCustomFields,
                mapping => mapping.CrmName,
                crm => crm.CustomFieldName,
                (mapping, crm) => new
                {
                    CustomFieldId = crm.CustomFieldId,
                    ZalreroName = mapping.ZalreroName,
                    ZalreRoDbName = mapping.ZalreRoDbName
                }).ToDictionary(x => x.CustomFieldId,
                x => new MappedField()
                {
                    ZalreroName = x.ZalreroName,
                    ZalreRoDbName = x.ZalreRoDbName
                });


            // Input keys must be custom field ids to match; for example, key "12" fills the entry
            // for id "12", and keys with no entry are ignored.
            foreach (var field in nonEmptyFields)
            {
                // The blank check repeats the filtering, so unfiltered input is handled the same
                // way.
                if (!string.IsNullOrWhiteSpace(field.Value) && mappedCustomFields.TryGetValue(field.Key, out var mf))
                {
                     mf.Value = field.Value;
                }
            }

            // Mapped fields that had no input value are still returned, with Value left unset.
            return mappedCustomFields;
        }
    }
}
