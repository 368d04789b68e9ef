/*
 * Builds INSERT and UPDATE statement text for the Customers, CUSTOMER_CONTACTS and CUSTOMER_JOBS
 * tables from CRM request objects, writing every value into the SQL as a literal. Each builder
 * collects parallel column and value lists, or a list of SET clauses, through shared helpers that
 * decide quoting, single-quote doubling and NULL handling, then joins them into one statement.
 * Insert builders always start with the key column set to the literal text '@PrimaryKey'. Updates
 * pick their columns either from the request's UpdatedFields list or, for contacts, by comparing
 * against the stored row. The builders return strings and run none of the statements.
 */
using WELRETRO.Shared.Models.New.Request.CRM;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.CRM;
using WELRETRO.Shared.CommonFunctions;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    public static partial class CRMFunctions
    {
        #region Customers
        /// <summary>
        /// Creates the customer INSERT from fixed defaults plus request data, resolving lookups
        /// first. Every AddField overload adds to both lists together or to neither, so a blank or
        /// null value simply drops its column.
        /// </summary>
        private static string BuildInsertCustomerSql(CustomerRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The key column comes first and gets the quoted literal '@PrimaryKey' as its value.
            var columns = new List<string> { "customer_no" };
            var values = new List<string> { "'@PrimaryKey'" };
            // The credit limit is looked up per corporation and always written, because the
            // decimal goes through the decimal? overload, which only skips nulls.
            decimal creditLimitAmount = GetCreditLimitAmount(request.CorpCode);

            string SalesPersonId = GetLocationStaff(request.CorpCode, request.LocCode);

            // Lookups run only for non-blank names. A null id leaves the column out of the
            // statement entirely.
            int? MarketingSourceId = string.IsNullOrWhiteSpace(request.MarketingSource) ? (int?)null : GetMarketingSource(request.MarketingSource);
            int? IndustryCategoryId = string.IsNullOrWhiteSpace(request.IndustryCategoryName) ? (int?)null : GetIndustryCategories(request.IndustryCategoryName);

            string PhysicalState = null;
            if (!string.IsNullOrWhiteSpace(request.PhysicalState))
            {
                // A trimmed two-character value such as "TX" goes to ValidateStateCode. Any other
                // length, such as "Texas", goes to GetStateCode.
                PhysicalState = request.PhysicalState.Trim().Length == 2
                    ? ValidateStateCode(request.PhysicalState)
                    : GetStateCode(request.PhysicalState);
            }

            // Always-included fields

            AddField("licensed_contractor_flag", "N", columns, values);
            AddField("alternate_payroll_week_flag", "N", columns, values);
            AddField("sales_tax_exempt", "N", columns, values);
            AddField("active_indicator", "Y", columns, values);
            AddField("account_type_ind", "S", columns, values);
            // The integer 1 binds to the int? overload and is written unquoted.
            AddField("payroll_period_id", 1, columns, values);
            // 1.5m binds to the decimal? overload and is written with the invariant culture,
            // giving 1.5 on every machine.
            AddField("overtime_rate_factor", 1.5m, columns, values);
            AddField("credit_limit_amt", creditLimitAmount, columns, values);
            AddField("credit_application_received", "N", columns, values);
            AddField("customer_type_ind", "S", columns, values);
            // The staff id uses the string overload, so a blank result leaves sales_person_id out
            // rather than writing NULL.
            AddField("sales_person_id", SalesPersonId, columns, values);
            // Written as a quoted UTC date string, for example '2024-01-31' in yyyy-MM-dd form,
            // with no time part.
            AddField("creation_date", DateTime.UtcNow.ToString("yyyy-MM-dd"), columns, values);
            AddField("billing_method_ind", "B", columns, values);
            AddField("invoice_type_ind", "P", columns, values);
            AddField("attach_work_orders_to_invoice", "N", columns, values);
            AddField("record_type_ind", "P", columns, values);
            AddField("invoice_separately", "N", columns, values);
            AddField("Warning_flag", "N", columns, values);
            // These defaults are passed as strings and are therefore written quoted, for example
            // '30', even where they look numeric.
            AddField("Payment_terms", "30", columns, values);
            AddField("charge_interest", "Y", columns, values);
            AddField("override_ar_business_rule", "N", columns, values);
            AddField("invoice_layout_id", "3", columns, values);
            AddField("bill_rate_amt", "20.95", columns, values);
            AddField("pay_rate_amt", "10", columns, values);
            AddField("record_source_ind", "C", columns, values);

            // Request data fields
            AddField("customer_name", request.CustomerName, columns, values);
            AddField("physical_address_1", request.PhysicalAddress1, columns, values);
            AddField("physical_address_2", request.PhysicalAddress2, columns, values);
            AddField("physical_city", request.PhysicalCity, columns, values);
            // A state that could not be resolved is null and is omitted.
            AddField("physical_state", PhysicalState, columns, values);
            AddField("physical_postal_code", request.PhysicalPostalCode, columns, values);

            AddField("phone_1", request.PhoneNo, columns, values);
            AddField("website", request.Website, columns, values);
            // Convert.ToInt32 turns a null code into 0 and throws FormatException on non-numeric
            // text. The int result is written unquoted.
            AddField("corp_code", Convert.ToInt32(request.CorpCode), columns, values);
            AddField("loc_code", Convert.ToInt32(request.LocCode), columns, values);
            // Any id the lookup returns is written here, including 0. The update path only writes
            // ids above zero.
            AddField("marketing_source_id", MarketingSourceId, columns, values);
            AddField("industry_category_id", IndustryCategoryId, columns, values);

            // Columns and values are joined in the same order because the helpers always append to
            // both lists in step.
            return $"INSERT INTO Customers ({string.Join(",", columns)}) VALUES ({string.Join(",", values)})";
        }
        /// <summary>
        /// Builds the customer UPDATE from the fields the caller says changed. A null UpdatedFields
        /// means every field is considered. Otherwise only the listed labels are considered,
        /// matched case-insensitively.
        /// </summary>
        private static string BuildUpdateCustomerSql(CustomerRequest request, string customerNo)
        {
            var setClauses = new List<string>();

            // A non-empty request.CustomerNo replaces the customerNo argument. A value containing
            // "-" is first passed through ConvertStringToUniqueIdentifier.
            if (!string.IsNullOrEmpty(request.CustomerNo))
            {
                if (request.CustomerNo.Contains("-"))
                    customerNo = ConvertStringToUniqueIdentifier(request.CustomerNo);
                else
                    customerNo = request.CustomerNo;
            }

            // The last argument is a display label, such as "Name", that is matched against
            // UpdatedFields. It is not the column name. A considered field that is blank is set to
            // NULL.
            AddClause("customer_name", request.CustomerName, setClauses, request.UpdatedFields, "Name");
            AddClause("physical_address_1", request.PhysicalAddress1, setClauses, request.UpdatedFields, "Address 1");
            AddClause("physical_address_2", request.PhysicalAddress2, setClauses, request.UpdatedFields, "Address 2");
            AddClause("physical_city", request.PhysicalCity, setClauses, request.UpdatedFields, "City");
            // Unlike the fields handled by AddClause, the state is resolved the same way as on
            // insert and is never cleared. A blank or unresolvable state adds no clause.
            if (request.UpdatedFields == null || request.UpdatedFields.Contains("State/Province", StringComparer.OrdinalIgnoreCase))
            {
                string physicalState = null;
                if (!string.IsNullOrWhiteSpace(request.PhysicalState))
                {
                    physicalState = request.PhysicalState.Trim().Length == 2
                        ? ValidateStateCode(request.PhysicalState)
                        : GetStateCode(request.PhysicalState);
                }

                if (!string.IsNullOrWhiteSpace(physicalState))
                {
                    setClauses.Add($"physical_state = '{physicalState.Replace("'", "''")}'");
                }
            }
            // Marketing source and industry are only touched when a name is given and the lookup
            // returns an id above zero, so they are never set to NULL here.
            if (!string.IsNullOrWhiteSpace(request.MarketingSource) && (request.UpdatedFields == null || request.UpdatedFields.Contains("Marketing Source", StringComparer.OrdinalIgnoreCase)))
            {
                int marketingSourceId = GetMarketingSource(request.MarketingSource);
                if (marketingSourceId > 0)
                {
                    setClauses.Add($"marketing_source_id = {marketingSourceId}");
                }
            }
            if (!string.IsNullOrEmpty(request.IndustryCategoryName) && (request.UpdatedFields == null || request.UpdatedFields.Contains("Industry/Vertical", StringComparer.OrdinalIgnoreCase)))
            {
                int industryCategoryId = GetIndustryCategories(request.IndustryCategoryName);
                if (industryCategoryId > 0)
                {
                    setClauses.Add($"industry_category_id = {industryCategoryId}");
                }
            }
            AddClause("physical_postal_code", request.PhysicalPostalCode, setClauses, request.UpdatedFields, "Postal Code");

            AddClause("phone_1", request.PhoneNo, setClauses, request.UpdatedFields, "Phone Number");

            // The website column is gated by the label "account_url".
            AddClause("website", request.Website, setClauses, request.UpdatedFields, "account_url");

            // With no clauses this builder returns null. The contact and job update builders
            // return an empty string in the same case.
            if (setClauses == null || setClauses.Count == 0) return null;

            // The key is quoted with single quotes doubled. A null customerNo gives customer_no =
            // ''.
            return $"UPDATE Customers SET {string.Join(",", setClauses)} WHERE customer_no = '{customerNo?.Replace("'", "''")}'";
        }
        #endregion

        #region Customer Contacts
        /// <summary>
        /// Builds the contact INSERT. Fixed and required columns come first, then optional ones,
        /// then CRM custom fields mapped to internal column names.
        /// </summary>
        private static string BuildInsertCustomerContactsSql(CustomerContactRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var columns = new List<string> { "customer_contact_id" };
            var values = new List<string> { "'@PrimaryKey'" };

            // ALWAYS ADD
            AddFieldAlways("customer_no", request.CustomerNo, columns, values);
            // The codes are converted to int so FormatValue writes them unquoted. A null code
            // becomes 0.
            AddFieldAlways("loc_code", Convert.ToInt32(request.LocCode), columns, values);
            AddFieldAlways("corp_code", Convert.ToInt32(request.CorpCode), columns, values);
            // Required columns use AddFieldAlways, so a blank email is written as NULL instead of
            // being left out.
            AddFieldAlways("email", request.Email, columns, values);

            // OPTIONAL (validate)
            AddFieldIfNotEmpty("first_name", request.FirstName, columns, values);
            AddFieldIfNotEmpty("last_name", request.LastName, columns, values);
            AddFieldIfNotEmpty("phone", request.Phone, columns, values);

            AddFieldIfNotEmpty("title", request.Title, columns, values);
            AddFieldIfNotEmpty("fax", request.Fax, columns, values);
            // These constants are never blank, so they are always added.
            AddFieldIfNotEmpty("active_indicator", "Y", columns, values);
            AddFieldIfNotEmpty("sales_contact", "Y", columns, values);
            AddFieldIfNotEmpty("accounts_payable_contact", "N", columns, values);

            // CRM CUSTOM MAPPING
            List<CRMMappingField> fields = GetCRMMappingFields(request.ExternalApiId);
            // MapToInternalColumns pairs the request's custom field values with the mapping rows
            // for this ExternalApiId. Each result carries the internal column name and its value.
            Dictionary<string, MappedField> mappedresult = MapToInternalColumns(request.Fields, fields, request.CRMCustomField);
            if (mappedresult.Count > 0)
            {
                foreach (var item in mappedresult)
                {
                    MappedField model = item.Value;

                    // Each mapped column is added only when its value is non-blank, with quoting
                    // chosen from the value's runtime type.
                    AddFieldIfNotEmpty(
                        model.ZalreRoDbName,
                        model.Value,
                        columns,
                        values
                    );
                }
            }

            return $"INSERT INTO CUSTOMER_CONTACTS ({string.Join(",", columns)}) VALUES ({string.Join(",", values)})";
        }

        /// <summary>
        /// Builds the contact UPDATE by comparing request values with the row found by vendor id,
        /// so only changed columns appear. The customerContactId argument is not read. The WHERE
        /// key is chosen at the end.
        /// </summary>
        private static string BuildUpdateCustomerContactsSql(CustomerContactRequest request, string customerContactId)
        {
            var setClauses = new List<string>();
            // The stored contact is found by external API, vendor id, corp and location. When
            // nothing is found, comparisons are made against null.
            var existing = GetCustomerContactInfoByVendorId(
                request.ExternalApiId,
                request.VendorId,
                request.CorpCode,
                request.LocCode
            );
            // With no stored row, every non-blank request field produces a clause and blank fields
            // produce nothing, because both sides normalize to null.
            if (existing == null)
            {
                AddClauseIfChanged("first_name", request.FirstName, null, setClauses);
                AddClauseIfChanged("last_name", request.LastName, null, setClauses);
                AddClauseIfChanged("phone", request.Phone, null, setClauses);
                AddClauseIfChanged("title", request.Title, null, setClauses);
                AddClauseIfChanged("customer_no", request.CustomerNo, null, setClauses);
                AddClauseIfChanged("email", request.Email, null, setClauses);
                AddClauseIfChanged("fax", request.Fax, null, setClauses);
            }
            else
            {
                AddClauseIfChanged("first_name", request.FirstName, existing.FirstName, setClauses);
                AddClauseIfChanged("last_name", request.LastName, existing.LastName, setClauses);
                AddClauseIfChanged("phone", request.Phone, existing.Phone, setClauses);
                // A blank request title is skipped, so it cannot clear a stored title. A blank
                // email or fax can still clear the stored value to NULL.
                if(!string.IsNullOrWhiteSpace(request.Title))
                {
                    AddClauseIfChanged("title", request.Title, existing.Title, setClauses);
                }
                int vendorAccountId = GetLatestVendorAccountId(
                                    request.ExternalApiId,
                                    request.VendorId,
                                    request.CorpCode,
                                    request.LocCode
                                );

                // customer_no is compared only when the latest vendor account id is positive and
                // differs from the request's VendorAccountId. For example, latest 12 and request
                // 12 leaves customer_no untouched.
                if (vendorAccountId > 0 && vendorAccountId != request.VendorAccountId)
                {
                    AddClauseIfChanged("customer_no", request.CustomerNo, existing.CustomerNo, setClauses);
                }
                AddClauseIfChanged("email", request.Email, existing.Email, setClauses);
                AddClauseIfChanged("fax", request.Fax, existing.Fax, setClauses);
            }

            List<CRMMappingField> fields = GetCRMMappingFields(
                request.ExternalApiId
            );

            // The CustomerContactId mapping is removed so the key never appears in the SET list.
            // GetCustomerContactIdFromRequest reads it from the full mapping instead.
            fields.RemoveAll(x =>
                 x.ZalreroName == "CustomerContactId");
            Dictionary<string, MappedField> mappedresult = MapToInternalColumns(
                request.Fields,
                fields,
                request.CRMCustomField
            );

            if (mappedresult.Count > 0)
            {
                foreach (var item in mappedresult)
                {
                    MappedField model = item.Value;

                    string existingValue = null;

                    if (existing != null)
                    {
                        // The stored value is read by reflection, using the internal column name
                        // as a property name. When no such property exists, the value is null, so
                        // any non-blank mapped value is treated as changed.
                        var prop = existing.GetType().GetProperty(model.ZalreRoDbName);
                        existingValue = prop?.GetValue(existing)?.ToString();
                    }

                    AddClauseIfChanged(
                        model.ZalreRoDbName,
                        model.Value,
                        existingValue,
                        setClauses
                    );
                }
            }

            // An empty string signals that there is nothing to update.
            if (setClauses.Count == 0)
                return string.Empty;
            // The key is request.CustomerContactId when it is non-blank. Otherwise it is the
            // literal text @PrimaryKey.
            customerContactId = !string.IsNullOrWhiteSpace(request.CustomerContactId)
                                ? request.CustomerContactId
                                : "@PrimaryKey";
            return $"UPDATE CUSTOMER_CONTACTS SET {string.Join(",", setClauses)} WHERE customer_contact_id = '{customerContactId.Replace("'", "''")}'";
        }

        /// <summary>
        /// Reads the contact id from the request's custom CRM fields. It applies the unfiltered
        /// mapping and takes the first entry whose ZalreroName is "CustomerContactId", ignoring
        /// case. It returns null for a null request or when nothing maps.
        /// </summary>
        private static string GetCustomerContactIdFromRequest(CustomerContactRequest request)
        {
            if (request == null)
                return null;

            var fields = GetCRMMappingFields(request.ExternalApiId);

            var mapped = MapToInternalColumns(
                request.Fields,
                fields,
                request.CRMCustomField
            );

            if (mapped == null || mapped.Count == 0)
                return null;

            return mapped.Values
                         .FirstOrDefault(x => x.ZalreroName.Equals("CustomerContactId", StringComparison.OrdinalIgnoreCase))
                         ?.Value;
        }

        /// <summary>
        /// Compares after trimming, treating null as empty and ignoring case. For example, "Smith"
        /// against "SMITH " and null against "  " both count as equal.
        /// </summary>
        private static bool IsDifferent(string newValue, string oldValue)
        {
            string normalizedNew = (newValue ?? "").Trim();
            string normalizedOld = (oldValue ?? "").Trim();

            return !string.Equals(normalizedNew, normalizedOld, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region Customer Jobs
        /// <summary>
        /// Builds the job INSERT. The eight required columns are always present, with NULL for
        /// blanks. Address, description and active flag are added only when non-blank.
        /// </summary>
        private static string BuildInsertCustomerJobsSql(CustomerJobRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var columns = new List<string> { "customer_job_id" };
            var values = new List<string> { "'@PrimaryKey'" };

            // FormatValue chooses quoting from the runtime type of the value, not from isNumeric.
            // A code held as a string is therefore written quoted.
            AddFieldAlways("corp_code", request.CorpCode, columns, values, isNumeric: true);
            AddFieldAlways("loc_code", request.LocCode, columns, values, isNumeric: true);
            AddFieldAlways("customer_no", request.CustomerNo, columns, values);
            AddFieldAlways("workers_comp_code", request.WorkersCompCode, columns, values);

            AddFieldAlways("job_name", request.JobName, columns, values);
            AddFieldAlways("job_state", request.JobState, columns, values);
            AddFieldAlways("bill_rate_amt", request.BillRateAmount, columns, values, isNumeric: true);
            AddFieldAlways("pay_rate_amt", request.PayRateAmount, columns, values, isNumeric: true);

            AddFieldIfNotEmpty("job_address_1", request.JobAddress1, columns, values);
            AddFieldIfNotEmpty("job_address_2", request.JobAddress2, columns, values);
            AddFieldIfNotEmpty("job_city", request.JobCity, columns, values);
            AddFieldIfNotEmpty("job_zip", request.JobZip, columns, values);
            AddFieldIfNotEmpty("job_description", request.JobDescription, columns, values);
            AddFieldIfNotEmpty("active_indicator", request.IsActive, columns, values);

            return $"INSERT INTO CUSTOMER_JOBS ({string.Join(",", columns)}) VALUES ({string.Join(",", values)})";
        }

        /// <summary>
        /// Builds the job UPDATE. Unlike the customer builder, a null UpdatedFields yields no
        /// clauses at all, and the list must hold column names such as "job_city" rather than
        /// labels.
        /// </summary>
        private static string BuildUpdateCustomerJobsSql(CustomerJobRequest request, string customerJobId)
        {
            var clauses = new List<string>();

            // Every listed field is written even when blank, and a blank value becomes NULL
            // through FormatValue.
            AddUpdateClause("corp_code", request.CorpCode, clauses, request.UpdatedFields, isNumeric: true);
            AddUpdateClause("loc_code", request.LocCode, clauses, request.UpdatedFields, isNumeric: true);
            AddUpdateClause("customer_no", request.CustomerNo, clauses, request.UpdatedFields);
            AddUpdateClause("workers_comp_code", request.WorkersCompCode, clauses, request.UpdatedFields);


            AddUpdateClause("job_name", request.JobName, clauses, request.UpdatedFields);
            AddUpdateClause("job_state", request.JobState, clauses, request.UpdatedFields);
            AddUpdateClause("job_address_1", request.JobAddress1, clauses, request.UpdatedFields);
            AddUpdateClause("job_address_2", request.JobAddress2, clauses, request.UpdatedFields);
            AddUpdateClause("job_city", request.JobCity, clauses, request.UpdatedFields);
            AddUpdateClause("job_zip", request.JobZip, clauses, request.UpdatedFields);
            AddUpdateClause("job_description", request.JobDescription, clauses, request.UpdatedFields);
            AddUpdateClause("active_indicator", request.IsActive, clauses, request.UpdatedFields);

            AddUpdateClause("bill_rate_amt", request.BillRateAmount, clauses, request.UpdatedFields, isNumeric: true);
            AddUpdateClause("pay_rate_amt", request.PayRateAmount, clauses, request.UpdatedFields, isNumeric: true);

            if (clauses.Count == 0)
                return string.Empty;

            // A null customerJobId gives customer_job_id = ''.
            string whereClause = $"customer_job_id = '{customerJobId?.Replace("'", "''")}'";
            return $"UPDATE CUSTOMER_JOBS SET {string.Join(", ", clauses)} WHERE {whereClause}";
        }
        #endregion
        // Helper for always-added fields (e.g., corp_code, loc_code, customer_no)
        private static void AddFieldAlways(string fieldName, object value, List<string> fields, List<string> values, bool isNumeric = false)
        {
            fields.Add(fieldName);
            // Null or whitespace values are written as the literal NULL, so the column is always
            // present.
            values.Add(FormatValue(value, isNumeric));
        }

        // Helper for optional fields (only add if not null/empty), with numeric formatting
        private static void AddFieldIfNotEmpty(string fieldName, object value, List<string> fields, List<string> values, bool isNumeric = false)
        {
            // The value is skipped when it is null or when its ToString is blank, so a column
            // listed here may be absent from the statement.
            if (value == null) return;
            if (string.IsNullOrWhiteSpace(value.ToString())) return;

            fields.Add(fieldName);
            values.Add(FormatValue(value, isNumeric));
        }


        // Format value consistently (numbers without quotes, culture-invariant, else quoted and escaped)
        private static string FormatValue(object value, bool isNumeric)
        {
            // Null or whitespace text gives NULL. Boxed numeric types are written unquoted in the
            // invariant culture. Anything else is quoted with single quotes doubled, so O'Brien
            // becomes 'O''Brien'.
            if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                return "NULL";

            string s = value.ToString();

            // The invariant culture keeps the decimal point, so 20.95m is written as 20.95 even
            // where the current culture uses a comma.
            if (IsNumericType(value))
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);

            return $"'{s.Replace("'", "''")}'";
        }
        // Helper that quotes and escapes string values
        private static void AddField(string column, string value, List<string> fields, List<string> values)
        {
            // Blank strings are omitted rather than written as NULL.
            if (!string.IsNullOrWhiteSpace(value))
            {
                fields.Add(column);
                values.Add($"'{value.Replace("'", "''")}'");
            }
        }

        // Overloads for nullable types
        private static void AddField(string column, int? value, List<string> fields, List<string> values)
        {
            // The int is written with plain ToString. A null value omits the column.
            if (value.HasValue)
            {
                fields.Add(column);
                values.Add(value.Value.ToString());
            }
        }

        private static void AddField(string column, decimal? value, List<string> fields, List<string> values)
        {
            if (value.HasValue)
            {
                fields.Add(column);
                // A null value omits the column. Otherwise the decimal is written with the
                // invariant culture.
                values.Add(value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }




        /// <summary>
        /// The field is considered when updatedFields is null or contains fieldName, ignoring case.
        /// A non-blank value is quoted with escaped quotes. A blank value sets the column to NULL.
        /// </summary>
        private static void AddClause(string column, string value, List<string> clauses, List<string> updatedFields, string fieldName)
        {
            if (updatedFields != null &&
                !updatedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))
            {
                return;
            }

            if (!string.IsNullOrWhiteSpace(value))
            {
                clauses.Add($"{column} = '{value.Replace("'", "''")}'");
            }
            else
            {
                // explicitly clear the field
                clauses.Add($"{column} = NULL");
            }
        }
        /// <summary>
        /// The label is not read. A non-null value is always quoted, numbers included, and null
        /// adds nothing.
        /// </summary>
        private static void AddClause(string column, object value, List<string> setClauses, string label)
        {
            if (value != null)
            {
                string strValue = value.ToString();
                // Escape single quotes
                strValue = strValue.Replace("'", "''");
                setClauses.Add($"{column} = '{strValue}'");
            }
        }
        /// <summary>
        /// Behaves like the overload above, without a label. Null adds nothing, and everything else
        /// is quoted.
        /// </summary>
        private static void AddClause(string columnName, object value, List<string> setClauses)
        {
            if (value != null)
            {
                string strValue = value.ToString().Replace("'", "''");
                setClauses.Add($"{columnName} = '{strValue}'");
            }
        }

        /// <summary>
        /// Adds a clause only when the trimmed, case-insensitive values differ. A blank new value
        /// over an old one becomes NULL. The column list and the numeric round-trip test decide
        /// whether the value is quoted.
        /// </summary>
        private static void AddClauseIfChanged(string columnName, object newValue, object oldValue, List<string> setClauses)
        {
            string normalizedNew = Normalize(newValue);
            string normalizedOld = Normalize(oldValue);

            // Both values are blank, so nothing changes.
            if (normalizedNew == null && normalizedOld == null)
                return;

            // Values differing only in case or outer spaces, such as "abc" and " ABC", count as
            // unchanged.
            if (string.Equals(normalizedNew, normalizedOld, StringComparison.OrdinalIgnoreCase))
                return;

            if (normalizedNew == null)
            {
                setClauses.Add($"{columnName} = NULL");
                return;
            }

            // These columns are always quoted, so a phone such as 0123 keeps its leading zero. The
            // match ignores case.
            var stringFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "phone",
        "mobile_phone",
        "Phone_Extension",
        "customer_no"
    };

            if (stringFields.Contains(columnName))
            {
                // Treat as string even if it looks like a number
                string escaped = normalizedNew.Replace("'", "''");
                setClauses.Add($"{columnName} = '{escaped}'");
            }
            else if (decimal.TryParse(normalizedNew, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal num)
                && num.ToString(System.Globalization.CultureInfo.InvariantCulture) == normalizedNew)
            {
                // The value is written unquoted only when it parses and prints back identically.
                // "20.95" and "1.50" pass. "007" prints as 7 and "1,000" prints as 1000, so both
                // stay quoted.
                setClauses.Add($"{columnName} = {num.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
            }
            else
            {
                string escaped = normalizedNew.Replace("'", "''");
                setClauses.Add($"{columnName} = '{escaped}'");
            }
        }

        /// <summary>
        /// Returns the trimmed text, or null when the value is null or blank, so empty and missing
        /// values compare as the same.
        /// </summary>
        private static string Normalize(object value)
        {
            if (value == null)
                return null;

            string str = Convert.ToString(value)?.Trim();

            if (string.IsNullOrWhiteSpace(str))
                return null;

            return str;
        }

        /// <summary>
        /// The field is skipped unless updatedFields is non-null and lists fieldName. A listed
        /// field is always written, using FormatValue.
        /// </summary>
        private static void AddUpdateClause(string fieldName, object value, List<string> clauses, List<string> updatedFields, bool isNumeric = false)
        {
            if (updatedFields == null || !updatedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))
            {
                return;
            }
            string formattedValue = FormatValue(value, isNumeric);
            clauses.Add($"{fieldName} = {formattedValue}");
        }


        // Helper method to detect numeric types
        private static bool IsNumericType(object value)
        {
            // True only for boxed built-in numeric types. A numeric string such as "5" returns
            // false and is quoted.
            return value is sbyte || value is byte || value is short || value is ushort || value is int ||
                   value is uint || value is long || value is ulong || value is float || value is double || value is decimal;
        }

        /// <summary>
        /// Parses the JSON and writes it back with no indentation or line breaks. Invalid JSON
        /// throws from JToken.Parse.
        /// </summary>
        public static string MinifyJson(string jsonData)
        {
            var parsedJson = JToken.Parse(jsonData);
            return parsedJson.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// Wraps a message in a CustomerResponse whose status is ServiceStatus.Failed.
        /// </summary>
        private static CustomerResponse BuildCustomerErrorResponse(string message)
        {
            return new CustomerResponse
            {
                ErrorMessage = message,
                ResponseCode = ServiceStatus.Failed
            };
        }
    }
}
