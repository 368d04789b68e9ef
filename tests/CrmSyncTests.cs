using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using DradaTia_ClassLibrary;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// The XML entry DradaTiaClient → LFBaseClient → DradaTia.Client against the CRM API stand-in
    /// (stubs/crm-api).
    /// </summary>
    public class CrmSyncTests
    {
        /// <summary>
        /// The same endpoint serves as this test's HTTP base address and as the VendorEndpoint in
        /// every request, so both sides read one store.
        /// </summary>
        const string Endpoint = "http://127.0.0.1:5010/";
        /// <summary>
        /// The CRM answers 403 to any other Api-Token header. DispatcherErrorsComeBackAsF relies on
        /// that.
        /// </summary>
        const string Token = "crm-test-token";
        /// <summary>
        /// BaseAddress lets the relative paths below, such as "api/3/contacts/7", resolve against
        /// the endpoint, and the default header sends the token on every call.
        /// </summary>
        static readonly HttpClient crm = new HttpClient { BaseAddress = new Uri(Endpoint), DefaultRequestHeaders = { { "Api-Token", Token } } };
        readonly DradaTiaClient client = new DradaTiaClient();

        /// <summary>
        /// Login corp 1 and loc 2 are fixed. Each property becomes one Property/Value element in
        /// "Key::Value" form, so Input("X", Token, "A::1") holds a single Value "A::1".
        /// </summary>
        static string Input(string callerMethod, string token, params string[] properties) =>
            new XElement("WebServicesInput",
                new XElement("LoginCredentials", new XElement("LoginCorpCode", "1"), new XElement("LoginLocCode", "2")),
                new XElement("WebServicesCriteria",
                    new XElement("CallerMethod", callerMethod),
                    new XElement("VendorEndpoint", Endpoint),
                    new XElement("APIPassword", token),
                    new XElement("PropertyList", properties.Select(p => new XElement("Property", new XElement("Value", p)))))).ToString();

        /// <summary>
        /// Always uses the valid token. Tests that need another token or other settings call Input
        /// directly.
        /// </summary>
        XElement Call(string callerMethod, params string[] properties) => XElement.Parse(client.SyncLFActiveCampaignXML(Input(callerMethod, Token, properties)));

        /// <summary>
        /// This collects the Value elements under every PropertyList of the reply, flattened into
        /// one array.
        /// </summary>
        static string[] Values(XElement output) => output.Elements("PropertyList").Elements("Value").Select(x => x.Value).ToArray();

        /// <summary>
        /// Single throws when the key is missing or appears twice. Example: from
        /// "VendorUserId::12", Substring(12 + 2) leaves "12".
        /// </summary>
        static string Value(XElement output, string key) => Values(output).Single(x => x.StartsWith(key + "::")).Substring(key.Length + 2);

        /// <summary>
        /// The resource name is singular and the URL adds "s", so "contact" reads
        /// api/3/contacts/{id}, and the record sits under the singular key. GetStringAsync throws
        /// on a 404, so a missing record fails the test.
        /// </summary>
        static JObject Stored(string resource, string id) =>
            (JObject)JObject.Parse(crm.GetStringAsync($"api/3/{resource}s/{id}").Result)[resource];

        /// <summary>
        /// The record is wrapped under its singular name and the id the server assigned is
        /// returned. The server draws ids from one counter for all resources, so ids never repeat
        /// across types.
        /// </summary>
        static string Create(string resource, JObject record) =>
            (string)JObject.Parse(crm.PostAsync($"api/3/{resource}s", new StringContent(new JObject { [resource] = record }.ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result)[resource]["id"];

        [Fact]
        public void EchoPathsAnswerWithoutTheCrm()
        {
            // TestCall only echoes its argument.
            Assert.Equal("You entered: hello", client.TestCall("hello"));

            // A well-formed "Key::Value" property gets its echo back as "ping_Output" under
            // TestResponseProperty.
            var output = Call("ClientTestMethod", "TestRequestProperty::ping");
            Assert.Equal("S", output.Element("ResponseCode").Value);
            Assert.Equal("ping_Output", Value(output, "TestResponseProperty"));
        }

        [Fact]
        public void CustomerContactIsCreatedUpdatedAndDeleted()
        {
            // The account and the list are created first so that the contact can refer to their
            // ids.
            var account = Create("account", new JObject { ["name"] = "Acme" });
            var list = Create("list", new JObject { ["name"] = "Customers" });
            // An empty id asks for a create and a given id for an update. IsActive "N" with an id
            // is used further down to delete.
            string[] Contact(string id, string isActive, string listIds) => new[]
            {
                "FirstName::Ann", "LastName::Lee", "Email::ann@example.test", "Phone::555-0100", "CellPhone::555-0101",
                "CustomerContactId::001002000000000007", "PhoneExt::12", "LastServicedDate::2024-05-01", "LastServicedLocation::Dallas",
                "ContactType::Billing", "VendorCustomerNo::" + account, "Title::Buyer", "IsActive::" + isActive, "ListIds::" + listIds,
                "VendorCustomerContactId::" + id
            };

            var created = Call("SyncActiveCampaignCustomerContact", Contact("", "Y", list));
            Assert.Equal("S", created.Element("ResponseCode").Value);
            var id = Value(created, "VendorCustomerContactId");
            var stored = Stored("contact", id);
            Assert.Equal("ann@example.test", (string)stored["email"]);
            // Each expected pair lines up with one property, for example field 5 holding the
            // CellPhone value. Sorting by the numeric field id makes the check independent of the
            // order the client sent them in. First name, last name, email and phone are not custom
            // fields.
            Assert.Equal(new[] { ("5", "555-0101"), ("13", "001002000000000007"), ("26", "12"), ("27", "2024-05-01"), ("28", "Dallas"), ("29", "Billing") },
                stored["fieldValues"].Select(x => ((string)x["field"], (string)x["value"])).OrderBy(x => int.Parse(x.Item1)));
            // Single fails if the contact was linked to an account twice. jobTitle carries the
            // Title property.
            var link = JObject.Parse(crm.GetStringAsync("api/3/accountContacts").Result)["accountContacts"].Single(x => (string)x["contact"] == id);
            Assert.Equal((account, "Buyer"), ((string)link["account"], (string)link["jobTitle"]));
            // Membership is checked by list id with status 1.
            var membership = JObject.Parse(crm.GetStringAsync("api/3/contactLists").Result)["contactLists"].Single(x => (string)x["contact"] == id);
            Assert.Equal((list, 1), ((string)membership["list"], (int)membership["status"]));

            // Replace is case-sensitive, so "Ann" becomes "Anne" in the names while the lowercase
            // email stays the same. ContactType and ListIds are sent empty.
            var updated = Call("SyncActiveCampaignCustomerContact", Contact(id, "Y", "").Select(x => x == "ContactType::Billing" ? "ContactType::" : x.Replace("Ann", "Anne")).ToArray());
            Assert.Equal(id, Value(updated, "VendorCustomerContactId"));
            stored = Stored("contact", id);
            Assert.Equal("Anne", (string)stored["firstName"]);
            // The server replaces named custom fields and keeps the rest, so field 29 still holds
            // "Billing" only if the update did not send that field with a new value.
            Assert.Equal("Billing", (string)stored["fieldValues"].Single(x => (string)x["field"] == "29")["value"]);

            // The same id with IsActive "N" removes the contact.
            var deleted = Call("SyncActiveCampaignCustomerContact", Contact(id, "N", ""));
            Assert.Equal("S", deleted.Element("ResponseCode").Value);
            // GetAsync, unlike GetStringAsync, does not throw on 404, so the status code can be
            // compared directly.
            Assert.Equal(System.Net.HttpStatusCode.NotFound, crm.GetAsync("api/3/contacts/" + id).Result.StatusCode);
        }

        [Fact]
        public void CustomerGoesToTheAccountEndpointOfTheSettings()
        {
            // The account calls are pointed at the settings here.
            ConfigurationManager.AppSettings["CRMAccountEndpoint"] = Endpoint;
            ConfigurationManager.AppSettings["CRMAccountAPIToken"] = Token;

            // The request carries the token "ignored", so success shows that the account call used
            // the token from the settings.
            var output = XElement.Parse(client.SyncLFActiveCampaignXML(Input("SyncActiveCampaignCustomer", "ignored",
                "CustomerName::Globex", "AccountOwnerId::3", "Website::globex.test", "City::Austin", "CustomerNo::001002000000000009",
                "LastServicedLocation::Austin Office", "IsActive::Y", "VendorCustomerNo::")));

            Assert.Equal("S", output.Element("ResponseCode").Value);
            // VendorCustomerNo was sent empty, so the account is created and its new id comes back
            // under the same key.
            var stored = Stored("account", Value(output, "VendorCustomerNo"));
            Assert.Equal(("Globex", "3"), ((string)stored["name"], (string)stored["owner"]));
            // The fields are keyed by customFieldId as an int: 4 holds City, 16 holds CustomerNo
            // and 19 holds LastServicedLocation.
            var fields = stored["fields"].ToDictionary(x => (int)x["customFieldId"], x => (string)x["fieldValue"]);
            Assert.Equal("Austin", fields[4]);
            Assert.Equal("001002000000000009", fields[16]);
            Assert.Equal("Austin Office", fields[19]);
        }

        [Fact]
        public void CustomerJobBecomesADeal()
        {
            // Account 4 and contact 6 are not created here. The server's POST stores the deal
            // without checking references.
            var output = Call("SyncActiveCampaignCustomerJob", "VendorCustomerNo::4", "VendorJobContactId::6", "JobName::Warehouse", "JobDescription::Night shift",
                "CurrencyInd::usd", "DealGroupId::1", "DealOwnerId::2", "DealStageId::3", "JobValue::1500", "CustomerJobId::J-77",
                "CreationDate::", "LastServicedDate::", "LastServicedLocation::", "IsActive::Y", "VendorCustomerJobId::");

            Assert.Equal("S", output.Element("ResponseCode").Value);
            var stored = Stored("deal", Value(output, "VendorCustomerJobId"));
            // The title, account, stage and value come from JobName, VendorCustomerNo, DealStageId
            // and JobValue.
            Assert.Equal(("Warehouse", "4", "3", 1500L), ((string)stored["title"], (string)stored["account"], (string)stored["stage"], (long)stored["value"]));
            // CustomerJobId goes into custom field 2.
            Assert.Equal("J-77", (string)stored["fields"].Single(x => (int)x["customFieldId"] == 2)["fieldValue"]);
        }

        [Fact]
        public void UserIsCreated()
        {
            var output = Call("SyncActiveCampaignUser", "UserName::jdoe", "FirstName::Jane", "LastName::Doe", "Email::jane@example.test",
                "Password::secret", "UserGroupId::4", "IsActive::Y", "VendorUserId::");

            Assert.Equal("S", output.Element("ResponseCode").Value);
            // UserName is echoed back in the reply alongside the new VendorUserId.
            Assert.Equal("jdoe", Value(output, "UserName"));
            var stored = Stored("user", Value(output, "VendorUserId"));
            // The group comes from UserGroupId.
            Assert.Equal(("jane@example.test", 4), ((string)stored["email"], (int)stored["group"]));
        }

        [Fact]
        public void ReadsListWhatTheCrmHolds()
        {
            // A GUID in the title keeps this group distinct from those of earlier runs still held
            // in the store.
            var group = Create("dealGroup", new JObject { ["title"] = "Pipeline " + Guid.NewGuid() });
            var stage = Create("dealStage", new JObject { ["title"] = "Qualified", ["order"] = "2", ["group"] = group });
            var list = Create("list", new JObject { ["name"] = "Newsletter" });
            var user = Create("user", new JObject { ["username"] = "sam", ["firstName"] = "Sam", ["lastName"] = "Poe", ["email"] = "sam@example.test" });
            var userGroup = Create("group", new JObject { ["title"] = "Sales" });

            // Holds is true only when a single PropertyList carries every given value, so the
            // values must belong to one record. Records left by other tests do not disturb it.
            bool Holds(XElement output, params string[] values) => output.Elements("PropertyList").Any(p => values.All(v => p.Elements("Value").Any(x => x.Value == v)));
            Assert.True(Holds(Call("GetActiveCampaignDealGroups"), "GroupId::" + group));
            Assert.True(Holds(Call("GetActiveCampaignDealStages"), "StageId::" + stage, "StageName::Qualified", "SortOrder::2", "GroupId::" + group));
            Assert.True(Holds(Call("GetActiveCampaignLists"), "ListId::" + list, "ListName::Newsletter"));
            Assert.True(Holds(Call("GetActiveCampaignUsers"), "VendorUserId::" + user, "UserName::sam", "Email::sam@example.test"));
            Assert.True(Holds(Call("GetActiveCampaignUserGroups"), "UserGroupId::" + userGroup, "UserGroupName::Sales"));
        }

        [Fact]
        public void DispatcherErrorsComeBackAsF()
        {
            // An unknown CallerMethod comes back as F with the method name in ErrorDescription.
            var unknown = Call("NoSuchMethod");
            Assert.Equal("F", unknown.Element("ResponseCode").Value);
            Assert.Contains("Method Not Found: NoSuchMethod", unknown.Element("ErrorDescription").Value);

            // A single colon does not match the "Key::Value" form.
            var badFormat = Call("ClientTestMethod", "TestRequestProperty:ping");
            Assert.Equal("F", badFormat.Element("ResponseCode").Value);
            Assert.Contains("Incorrect format", badFormat.Element("ErrorDescription").Value);

            // With a wrong token the CRM answers 403, and that code appears in the F reply.
            var refused = XElement.Parse(client.SyncLFActiveCampaignXML(Input("GetActiveCampaignLists", "wrong-token")));
            Assert.Equal("F", refused.Element("ResponseCode").Value);
            Assert.Contains("403", refused.Element("ErrorDescription").Value);

            try
            {
                // With InputModeOnly set to "Y", even the echo method fails.
                ConfigurationManager.AppSettings["InputModeOnly"] = "Y";
                var inputOnly = Call("ClientTestMethod", "TestRequestProperty::ping");
                Assert.Equal("F", inputOnly.Element("ResponseCode").Value);
                Assert.Contains("Input Mode Only", inputOnly.Element("ErrorDescription").Value);
            }
            finally
            {
                // This runs whether or not the assertions passed, so later tests in the process
                // see InputModeOnly as "N".
                ConfigurationManager.AppSettings["InputModeOnly"] = "N";
            }
        }
    }
}
