/*
 * Drives the CRM sync functions against the shared portal database and checks the SQL command each
 * sync queues in crm_sync_details, read back through Queued as the newest row for a table. For a
 * vendor record not yet synced, the customer and contact webhooks queue an insert with an
 * @PrimaryKey placeholder. For a record already synced, they queue an update keyed by the stored
 * identifier. The job webhook first asks the CRM over HTTP for the account owner's e-mail, which
 * leads to the office and its rates. The remaining tests call the command builders, custom-field
 * mapping and JSON helpers directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using WELRETRO.Shared.Models.New.Request.CRM;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.CRM;
using WELRETRO.Shared.ProjectFunctions.CRM;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// The CRM's webhooks into ZalreRo: each sync queues its SQL command in crm_sync_details (rows of
    /// tests/data/portal.sql; the CRM is the stand-in of stubs/crm-api).
    /// </summary>
    [Collection("Portal database")]
    public class CrmWebhookTests : PortalData
    {
        /// <summary>
        /// Base address and API token of the CRM service the job test posts to. The same token is
        /// passed to the sync functions as their API password.
        /// </summary>
        const string Crm = "http://127.0.0.1:5010/", Token = "crm-test-token";

        /// <summary>
        /// The column argument is pasted into the SQL text, so callers pass whole expressions such
        /// as concatenations. Ordering by creation_time descending with limit 1 returns the row the
        /// preceding sync just queued, which is why each read directly follows its own sync call.
        /// </summary>
        static string Queued(string column, string tableName) => Scalar($"select {column} from crm_sync_details where sc_table_name = ? order by creation_time desc limit 1", tableName);

        [Fact]
        public void CustomerWebhookQueuesAnInsertOrAnUpdate()
        {
            // The vendor id has no synced customer, so the sync prepares an insert; UpdatedFields
            // is null, so no change list is given. .Result blocks on the task so the test stays
            // synchronous.
            var inserted = CRMFunctions.SyncCRMCustomertoZalreRo(new CustomerRequest { JsonData = "{\"id\":777}", VendorId = 777, CorpCode = 12, LocCode = 3, CustomerName = "Initech", PhysicalState = "texas", MarketingSource = "Referral", IndustryCategoryName = "Logistics", UpdatedFields = null }).Result;

            Assert.Equal((ServiceStatus.Success, "Customer insert command prepared successfully."), (inserted.ResponseCode, inserted.Message));
            var command = Queued("sc_command", "customers");
            Assert.StartsWith("INSERT INTO Customers (customer_no,", command);
            // The corporation's credit limit, the office's first staff member as sales person, and the
            // marketing source and industry category by their names.
            foreach (var part in new[] { "'@PrimaryKey'", "'Initech'", "'TX'", ",5000.00,", "'012003000000000099'" })
                Assert.Contains(part, command);
            // The insert's value list ends with the request's corp and loc codes followed by two
            // looked-up values.
            Assert.EndsWith(",12,3,4,7)", command);
            // An insert asks for a generated key (Y) in customer_no and keeps the raw JSON and the
            // vendor id on the queued row.
            Assert.Equal("I|Y|customer_no|{\"id\":777}|777", Queued("sc_command_ind || '|' || sc_generate_pk || '|' || sc_column_name || '|' || json_value || '|' || vendor_id", "customers"));

            // Vendor 501 is already synced to customer 12-3-1, so only the changed name is updated.
            var updated = CRMFunctions.SyncCRMCustomertoZalreRo(new CustomerRequest { JsonData = "{}", VendorId = 501, CorpCode = 12, LocCode = 3, CustomerNo = "12-3-1", CustomerName = "Globex Corp", UpdatedFields = new List<string> { "Name" } }).Result;
            Assert.Equal("Customer update command prepared successfully.", updated.Message);
            // The update is keyed by the stored form of 12-3-1, generates no key (N) and records
            // that identifier as zalrero_id. Only customer_name is set, because UpdatedFields
            // names only Name.
            Assert.Equal("UPDATE Customers SET customer_name = 'Globex Corp' WHERE customer_no = '012003000000000001'|U|N|012003000000000001", Queued("sc_command || '|' || sc_command_ind || '|' || sc_generate_pk || '|' || zalrero_id", "customers"));

            // An empty JsonData makes the sync report Failure.
            Assert.Equal(ServiceStatus.Failure, CRMFunctions.SyncCRMCustomertoZalreRo(new CustomerRequest { JsonData = "" }).Result.ResponseCode);
        }

        [Fact]
        public void ContactWebhookQueuesTheContactOfTheSyncedCustomer()
        {
            var contact = new CustomerContactRequest { JsonData = "{\"contact\":9}", VendorId = 9, VendorAccountId = 501, CorpCode = 12, LocCode = 3, FirstName = "Cy", LastName = "Ng", Email = "cy@globex.test", Phone = "555-0199" };

            // VendorAccountId 501 is the CRM account already synced to customer 12-3-1, and that
            // customer supplies the customer_no of the insert.
            var result = CRMFunctions.SyncCRMCustomerContacttoZalreRo(contact).Result;

            Assert.Equal((ServiceStatus.Success, "Customer contact insert command prepared successfully."), (result.ResponseCode, result.Message));
            // A new contact is written as active and a sales contact but not an accounts-payable
            // contact, and the queued row keeps the account id.
            Assert.Equal("INSERT INTO CUSTOMER_CONTACTS (customer_contact_id,customer_no,loc_code,corp_code,email,first_name,last_name,phone,active_indicator,sales_contact,accounts_payable_contact) VALUES ('@PrimaryKey','012003000000000001',3,12,'cy@globex.test','Cy','Ng','555-0199','Y','Y','N')|I|501",
                Queued("sc_command || '|' || sc_command_ind || '|' || vendor_account_id", "customer_contacts"));
            // Without an account id the sync answers with this message.
            Assert.Equal("Account OwnerId cannot be null or zero.", CRMFunctions.SyncCRMCustomerContacttoZalreRo(new CustomerContactRequest { JsonData = "{}" }).Result.Message);

            // Contact 8 is already synced to Ann, so its change is queued as an update of her row.
            var synced = CRMFunctions.SyncCRMCustomerContacttoZalreRo(new CustomerContactRequest { JsonData = "{\"contact\":8}", VendorId = 8, VendorAccountId = 501, CorpCode = 12, LocCode = 3, FirstName = "Annie", LastName = "Lee", Email = "ann@globex.test", Phone = "2145550111", Title = "Buyer" }).Result;
            Assert.Equal("Customer contact update command prepared successfully.", synced.Message);
            // An update (U) with no generated key, aimed at the stored id 12-3-11, shows that
            // vendor contact 8 was found as already linked.
            Assert.Equal("U|N|012003000000000011", Queued("sc_command_ind || '|' || sc_generate_pk || '|' || zalrero_id", "customer_contacts"));
            Assert.StartsWith("UPDATE CUSTOMER_CONTACTS SET first_name = 'Annie'", Queued("sc_command", "customer_contacts"));
        }

        [Fact]
        public void JobWebhookFindsTheOfficeThroughTheAccountOwner()
        {
            // Every call through this client sends the token in an Api-Token header.
            using var crm = new HttpClient { BaseAddress = new Uri(Crm), DefaultRequestHeaders = { { "Api-Token", Token } } };
            // Posts {resource: record} to the plural resource path and returns the new record's id
            // from the matching key of the response. Users are posted as "user" and accounts as
            // "account".
            string Create(string resource, JObject record) => (string)JObject.Parse(crm.PostAsync($"api/3/{resource}s", new StringContent(new JObject { [resource] = record }.ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result)[resource]["id"];
            var owner = Create("user", new JObject { ["username"] = "owner", ["email"] = "owner@acme.test" });
            // The account's owner field points at the user just created, and that link is what the
            // owner lookup follows.
            var account = int.Parse(Create("account", new JObject { ["name"] = "Hooli", ["owner"] = owner }));

            Assert.Equal("owner@acme.test", CRMFunctions.GetAccountOwnerEmail(account, Token, Crm).Result);
            // With a wrong token the lookup gives null instead of throwing.
            Assert.Null(CRMFunctions.GetAccountOwnerEmail(account, "wrong-token", Crm).Result);

            var job = new CustomerJobRequest { JsonData = "{}", CustomerJobId = 31, VendorAccountId = account, APIPassword = Token, BaseURL = Crm, JobName = "Dock" };
            // The job request carries the CRM address and token, because the sync itself calls the
            // owner lookup.
            Assert.Equal("Customer Job synced successfully.", CRMFunctions.SyncCRMCustomerJobstoZalreRo(job).Result.Message);
            // The owner's office (12-3) and its rates.
            Assert.Equal("INSERT INTO CUSTOMER_JOBS (customer_job_id,corp_code,loc_code,customer_no,workers_comp_code,job_name,job_state,bill_rate_amt,pay_rate_amt) VALUES ('@PrimaryKey',12,3,'@CustomerNo',NULL,'Dock',NULL,21.50,14.00)|I|31|NULL", Queued("sc_command || '|' || sc_command_ind || '|' || vendor_id || '|' || coalesce(zalrero_id, 'NULL')", "customer_jobs"));
            // In the insert above, the customer number stays an @CustomerNo placeholder and no
            // zalrero_id is recorded. An account id the CRM doesn't know gives no owner e-mail,
            // and the sync names that id in its message.
            var unknownAccount = new CustomerJobRequest { JsonData = "{}", CustomerJobId = 31, VendorAccountId = 999999, APIPassword = Token, BaseURL = Crm };
            Assert.Equal("Owner email address not found for Vendor ID 999999.", CRMFunctions.SyncCRMCustomerJobstoZalreRo(unknownAccount).Result.Message);
            // An office without rates can't price the job; the sync fails and says why.
            Database.Run("update location_info set pay_rate = null where corp_code = 12 and loc_code = 3");
            // With pay_rate null, the same request that succeeded above now fails, with a message
            // prefixed "Error: ".
            var unpriced = CRMFunctions.SyncCRMCustomerJobstoZalreRo(job).Result;
            Assert.Equal(ServiceStatus.Failure, unpriced.ResponseCode);
            Assert.StartsWith("Error: ", unpriced.Message);
        }

        [Fact]
        public void JobNotesWebhookChecksItsIds()
        {
            // Each id is checked on its own: a request with only CustomerJobId is rejected for its
            // note id, one with only NoteId for its job id, and an empty request fails.
            Assert.Equal("Invalid request: NoteId is less than 0", CRMFunctions.SyncZalreRoCustomerJobNotesToCRM(new CustomerJobNotesRequest { JsonData = "{}", CustomerJobId = 4 }).Result.ErrorMessage);
            Assert.Equal("Invalid request: Customer JobId is less than 0", CRMFunctions.SyncZalreRoCustomerJobNotesToCRM(new CustomerJobNotesRequest { JsonData = "{}", NoteId = 2 }).Result.ErrorMessage);
            Assert.Equal(ServiceStatus.Failure, CRMFunctions.SyncZalreRoCustomerJobNotesToCRM(new CustomerJobNotesRequest()).Result.ResponseCode);
        }

        [Fact]
        public void CommandsAreBuiltFromTheChangedFields()
        {
            // Values are written as SQL literals. The apostrophe in O'Fallon is doubled, decimals
            // print as given (21.5, 14) rather than with two places, and job_city and
            // active_indicator appear because they are set here.
            var job = new CustomerJobRequest { CorpCode = 12, LocCode = 3, CustomerNo = "012003000000000001", JobName = "Dock", JobCity = "O'Fallon", BillRateAmount = 21.5m, PayRateAmount = 14m, IsActive = "Y" };
            Assert.Equal("INSERT INTO CUSTOMER_JOBS (customer_job_id,corp_code,loc_code,customer_no,workers_comp_code,job_name,job_state,bill_rate_amt,pay_rate_amt,job_city,active_indicator) VALUES ('@PrimaryKey',12,3,'012003000000000001',NULL,'Dock',NULL,21.5,14,'O''Fallon','Y')",
                CRMFunctions.DetermineCustomerJobsCommand(job, "Insert").Result);
            // An update sets only the columns named in UpdatedFields, in that order, and an unset
            // workers_comp_code is written as NULL.
            job.UpdatedFields = new List<string> { "workers_comp_code", "job_name", "bill_rate_amt" };
            Assert.Equal("UPDATE CUSTOMER_JOBS SET workers_comp_code = NULL, job_name = 'Dock', bill_rate_amt = 21.5 WHERE customer_job_id = '@PrimaryKey'", CRMFunctions.DetermineCustomerJobsCommand(job, "Update").Result);
            // An empty change list gives an empty command, not an UPDATE with an empty SET clause.
            job.UpdatedFields = new List<string>();
            Assert.Equal("", CRMFunctions.DetermineCustomerJobsCommand(job, "Update").Result);

            // The contact builder gets no change list here. It sets each supplied field in its own
            // fixed order and leaves out last name, title and the corp and loc codes.
            var contact = new CustomerContactRequest { CustomerNo = "012003000000000001", CorpCode = 12, LocCode = 3, FirstName = "Cy", Email = "cy@globex.test", Phone = "5550199", Fax = "0214555" };
            Assert.Equal("UPDATE CUSTOMER_CONTACTS SET first_name = 'Cy',phone = '5550199',customer_no = '012003000000000001',email = 'cy@globex.test',fax = '0214555' WHERE customer_contact_id = '@PrimaryKey'", CRMFunctions.DetermineCustomerContactsCommand(contact, "Update").Result);
        }

        [Fact]
        public void CustomFieldsMapOntoZalreRoColumns()
        {
            // Mapping set 2 holds exactly one field, and an unknown set gives an empty list rather
            // than null.
            var mapping = Assert.Single(CRMFunctions.GetCRMMappingFields(2));
            Assert.Equal(("Contact Type", "ContactType", "contact_type", "Y"), (mapping.CrmName, mapping.ZalreroName, mapping.ZalreRoDbName, mapping.CustomField));
            Assert.Empty(CRMFunctions.GetCRMMappingFields(99));

            var mappings = new List<CRMMappingField>
            {
                new() { CrmName = "Contact Type", ZalreroName = "ContactType", ZalreRoDbName = "contact_type", Process = "Y", CustomField = "Y" },
                new() { CrmName = "Region", ZalreroName = "Region", ZalreRoDbName = "region", Process = "N", CustomField = "Y" }
            };
            var custom = new List<CRMCustomField> { new() { CustomFieldId = "29", CustomFieldName = "Contact Type" }, new() { CustomFieldId = "30", CustomFieldName = "Region" } };
            // Custom values arrive keyed by the CRM's custom field id, and each id is matched to a
            // mapping through the field's name. The Region mapping has Process N and is dropped,
            // so only the Contact Type value survives, still keyed by "29".
            var mapped = CRMFunctions.MapToInternalColumns(new Dictionary<string, string> { ["29"] = "Billing", ["30"] = "South" }, mappings, custom);
            var field = Assert.Single(mapped);
            Assert.Equal(("29", "contact_type", "Billing"), (field.Key, field.Value.ZalreRoDbName, field.Value.Value));
            // With no values and no field definitions the result is empty, not null.
            Assert.Empty(CRMFunctions.MapToInternalColumns(new Dictionary<string, string>(), mappings, new List<CRMCustomField>()));
        }

        [Fact]
        public void PayloadsAreParsedAndMinified()
        {
            // Whitespace between tokens is removed, while the values and their order are kept.
            Assert.Equal("{\"a\":1,\"b\":[2,3]}", CRMFunctions.MinifyJson("{ \"a\": 1,\n  \"b\": [ 2, 3 ] }"));
            // The is var pattern always matches; it only names the parsed object for the tuple.
            // Properties bind by their C# names.
            Assert.Equal(("Initech", 12), (CRMFunctions.ParsePayload<CustomerRequest>("{\"CustomerName\":\"Initech\",\"CorpCode\":12}") is var r ? (r.CustomerName, r.CorpCode) : default));
        }
    }
}
