/*
 * Synchronizes contacts, customer accounts, jobs and users with a remote REST API under the api/3
 * path, and reads back its deal groups, deal stages, lists, users and user groups. Each sync
 * method maps its request model onto an input object and serializes it with Json.NET. It then
 * picks DELETE, PUT or POST from the IsActive flag and a vendor id, and parses the JSON reply into
 * a response model. Each read method sends one GET and copies every returned item into a list of
 * simpler models. Every method except the test echo catches all exceptions and returns
 * ResponseCode "F" with an error text; success is "S". The class holds no fields, so the methods
 * share no state and can be called in any order.
 */
using Newtonsoft.Json;
using DradaTia.API.Models.User;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using DradaTia.API.Models.Account;
using DradaTia.API.Models.Deals;
using DradaTia.API.Models.Groups;
using DradaTia.API.Models.Contact;

namespace DradaTia
{
    /// <summary>
    /// Every call builds its own HttpWebRequest and authenticates by putting the request's
    /// APIPassword into the Api-Token header; nothing is cached between calls.
    /// </summary>
    public class Client
    {
        /*================Start of Client Room================*/
        public API.Models.Test.TestResponseModel ClientTestMethod(API.Models.Test.TestRequestModel request)
        {
            // An echo for checking the calling path: TestRequestProperty "abc" comes back as
            // "abc_Output" with ResponseCode "S". There is no try/catch here, so a null request
            // throws to the caller instead of producing an "F" response.
            var test = request.TestRequestProperty;
            return new API.Models.Test.TestResponseModel { ResponseCode = "S", TestResponseProperty = string.Concat(test, "_Output") };
        }
        /*=================End of Client Room=================*/

        /*================Start of Contact Room================*/


        /*================Start of AC sync contact================*/
        public CreateCustomerContactResponse SyncActiveCampaignCustomerContact(CreateCustomerContactRequest request)
        {
            // The contact is saved first. Only when the reply parses into a contact object does
            // the method link it to an account and to each listed list, using the id the API
            // returned. The three kinds of call must stay in this order, because the later two
            // need that id.
            try
            {
                var input = new CreateContactInput();
                var contactFieldValue = new ContactFieldvalue();
                var contactFieldValues = new List<ContactFieldvalue>();
                // Name, phone and email travel as top-level contact fields; the remaining values
                // go into the fieldValues list built below.
                var contactInput = new ContactRequest()
                {
                    firstName = request.FirstName,
                    lastName = request.LastName,
                    phone = request.Phone,
                    email = request.Email
                };

                input.contact = contactInput;

                // Walks every public property of the request and compares its name against six
                // fixed names. A property matches at most one branch, so each custom field is
                // added at most once, and properties matching no branch are ignored. A value equal
                // to String.Empty is not added, so an unset field is left out of the body.
                var reqProperties = request.GetType().GetProperties();
                foreach (PropertyInfo prop in reqProperties)
                {
                    contactFieldValue = new ContactFieldvalue();
                    // Field ids are sent as fixed strings. CellPhone goes to "5",
                    // CustomerContactId to "13", PhoneExt to "26", LastServicedDate to "27",
                    // LastServicedLocation to "28" and ContactType to "29". Changing an id here
                    // changes which remote field receives the value.
                    if (prop.Name == "CellPhone" && request.CellPhone != String.Empty)
                    {
                        contactFieldValue = new ContactFieldvalue();
                        contactFieldValue.field = "5";
                        contactFieldValue.value = request.CellPhone;
                        contactFieldValues.Add(contactFieldValue);
                    }
					if (prop.Name == "CustomerContactId" && request.CustomerContactId != String.Empty)
					{
						contactFieldValue = new ContactFieldvalue();
						contactFieldValue.field = "13";
						contactFieldValue.value = request.CustomerContactId;
						contactFieldValues.Add(contactFieldValue);
					}
					if (prop.Name == "PhoneExt" && request.PhoneExt != String.Empty)
					{
						contactFieldValue = new ContactFieldvalue();
						contactFieldValue.field = "26";
						contactFieldValue.value = request.PhoneExt;
						contactFieldValues.Add(contactFieldValue);
					}
					if (prop.Name == "LastServicedDate" && request.LastServicedDate != String.Empty)
					{
						contactFieldValue = new ContactFieldvalue();
						contactFieldValue.field = "27";
						contactFieldValue.value = request.LastServicedDate;
						contactFieldValues.Add(contactFieldValue);
					}
					if (prop.Name == "LastServicedLocation" && request.LastServicedLocation != String.Empty)
					{
						contactFieldValue = new ContactFieldvalue();
						contactFieldValue.field = "28";
						contactFieldValue.value = request.LastServicedLocation;
						contactFieldValues.Add(contactFieldValue);
					}
					if (prop.Name == "ContactType" && request.ContactType != String.Empty)
					{
						contactFieldValue = new ContactFieldvalue();
						contactFieldValue.field = "29";
						contactFieldValue.value = request.ContactType;
						contactFieldValues.Add(contactFieldValue);
					}

				}
                // The list is attached even when it is empty, so the body then carries an empty
                // fieldValues array.
                input.contact.fieldValues = contactFieldValues;

                // The body is serialized before the verb is chosen, so the same JSON is written
                // for DELETE, PUT and POST alike.
                var data = JsonConvert.SerializeObject(input);

                string url = string.Empty;
                string method = string.Empty;
                // IsActive "N" with a positive vendor contact id deletes that contact. Any other
                // case with a positive id updates it, and everything else creates a new contact.
                // For example, "N" with id "42" gives DELETE .../api/3/contacts/42, "Y" with "42"
                // gives PUT on the same path, and "0" or "" gives POST to .../api/3/contacts. A
                // non-numeric id makes Convert.ToInt64 throw, and the catch returns "F" before any
                // request is sent.
                if(request.IsActive == 'N'.ToString() && request.VendorCustomerContactId != String.Empty && Convert.ToInt64(request.VendorCustomerContactId) > 0)	//	Inactive Contact
				{
                    // Parsing and formatting the id again drops leading zeros and surrounding
                    // blanks, so " 0042" becomes 42 in the path. VendorEndpoint is joined with no
                    // separator added, so it must end with a slash.
                    url = request.VendorEndpoint + "api/3/contacts/" + Convert.ToInt64(request.VendorCustomerContactId).ToString();
                    method = "DELETE";
                }
                else if (request.VendorCustomerContactId != String.Empty && Convert.ToInt64(request.VendorCustomerContactId) > 0)	//	Update Contact
                {
                    url = request.VendorEndpoint + "api/3/contacts/" + Convert.ToInt64(request.VendorCustomerContactId).ToString();
                    method = "PUT";
                }
                else                                                                                                    //  Add Contact
                {
                    url = request.VendorEndpoint + "api/3/contacts";
                    method = "POST";
                }

                // All sync requests declare JSON for both the body and the expected reply.
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Headers["Api-Token"] = request.APIPassword;

                // The body has to be written, and the writer disposed to close the stream, before
                // GetResponse is called, because GetResponse is what sends the request.
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(data);
                }

                CreateContactOutput accountOutput = new CreateContactOutput();
                CreateCustomerContactResponse output = new CreateCustomerContactResponse();
                ContactResponse contactResponse = new ContactResponse();

                // GetResponse throws WebException for 4xx and 5xx replies, so those end in the
                // catch with the server's message. The "F" branch below is reached only for other
                // non-error statuses than 200 and 201, such as 204.
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK || httpResponse.StatusCode == System.Net.HttpStatusCode.Created)
                    {
                        output.ResponseCode = "S";
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                            accountOutput = JsonConvert.DeserializeObject<CreateContactOutput>(result);
                        }
                    }
                    else
                    {
                        output.ResponseCode = "F";
                    }
                }

                // Follow-up calls run only on "S" with a parsed contact object. A reply without a
                // contact, for instance from a DELETE, returns "S" with Contact left null.
                if (output.ResponseCode == "S" && accountOutput != null)
                {
                    if(accountOutput?.contact!=null)
					{
                        // The returned id is passed back to the caller unchanged, so the caller
                        // can store it as VendorCustomerContactId for later PUT or DELETE calls.
                        contactResponse.VendorCustomerContactId = accountOutput.contact.id;

                        // Converted once here, because both association bodies need the numeric
                        // contact id; a non-numeric id throws and the method returns "F".
                        var contactId = Convert.ToInt64(accountOutput.contact.id);
						//	insert account contact association
						if (request.VendorCustomerNo != String.Empty && Convert.ToInt64(request.VendorCustomerNo) > 0)
						{
                            // Runs only for a positive VendorCustomerNo. For example, "17" links
                            // contact 42 to account 17 with Title as the job title, while "" or
                            // "0" skip the link entirely.
                            var associationInput = new AccountContactAssociation();
                            var assocIn = new AccountContacts()
                            {
                                contact = contactId,
                                account = Convert.ToInt64(request.VendorCustomerNo),
                                jobTitle = request.Title
                            };
                            associationInput.accountContact = assocIn;

                            // The data, url and method variables are reused for each follow-up
                            // request; each one is overwritten before use.
                            data = string.Empty;
                            data = JsonConvert.SerializeObject(associationInput);

                            url = string.Empty;
                            method = string.Empty;

                            url = request.VendorEndpoint + "api/3/accountContacts";
                            method = "POST";

                            // The link request carries the same headers and token as the contact
                            // request.
                            var httpWebRequ = (HttpWebRequest)WebRequest.Create(url);
                            httpWebRequ.Method = method;
                            httpWebRequ.ContentType = "application/json";
                            httpWebRequ.Accept = "application/json";
                            httpWebRequ.Headers["Api-Token"] = request.APIPassword;

                            using (var streamWriter = new StreamWriter(httpWebRequ.GetRequestStream()))
                            {
                                streamWriter.Write(data);
                            }

                            AccountContactsOutput assocOutputArr = new AccountContactsOutput();
                            AccountContactOutput assocOutput = new AccountContactOutput();

                            // If this call throws, control goes to the outer catch and the method
                            // returns "F" with no Contact, even though the contact itself was
                            // already saved on the remote side.
                            using (var httpResponse = (HttpWebResponse)httpWebRequ.GetResponse())
                            {
                                if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK || httpResponse.StatusCode == System.Net.HttpStatusCode.Created)
                                {
                                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                                    {
                                        var result = streamReader.ReadToEnd();
                                        assocOutputArr = JsonConvert.DeserializeObject<AccountContactsOutput>(result);
                                    }
                                }
                            }
                        }
                        //	insert contact list association
                        if(request.ListIds!=String.Empty)
						{
                            // ListIds is a comma-separated string, and each piece that parses as
                            // an int gets its own POST. For example, "3,,7,x" posts lists 3 and 7
                            // and skips the empty and non-numeric pieces. " 7" still parses,
                            // because int.TryParse accepts surrounding blanks.
                            string[] listIds = request.ListIds.Split(",".ToCharArray());
                            foreach (string listId in listIds)
                            {
                                if(listId!=String.Empty && int.TryParse(listId, out int listKey))
								{
                                    var listAssocInput = new ContactLists();
                                    // The status is 2 when IsActive is "N" and 1 otherwise. A
                                    // deactivated contact is therefore still posted to every list,
                                    // only with the other status value.
                                    var assocInput = new ContactList()
                                    {
                                        list = listKey,
                                        contact = contactId,
                                        status = request.IsActive == 'N'.ToString()?2:1
                                    };
                                    listAssocInput.contactList = assocInput;

                                    data = string.Empty;
                                    data = JsonConvert.SerializeObject(listAssocInput);

                                    url = string.Empty;
                                    method = string.Empty;

                                    url = request.VendorEndpoint + "api/3/contactLists";
                                    method = "POST";

                                    // Lists are posted one at a time in the order they appear in
                                    // ListIds. If one request throws, the later lists are not
                                    // posted and the method returns "F".
                                    var httpWebRequ = (HttpWebRequest)WebRequest.Create(url);
                                    httpWebRequ.Method = method;
                                    httpWebRequ.ContentType = "application/json";
                                    httpWebRequ.Accept = "application/json";
                                    httpWebRequ.Headers["Api-Token"] = request.APIPassword;

                                    using (var streamWriter = new StreamWriter(httpWebRequ.GetRequestStream()))
                                    {
                                        streamWriter.Write(data);
                                    }

                                    ContactListsOutput assocOutputArr = new ContactListsOutput();
                                    ContactListOutput assocOutput = new ContactListOutput();

                                    using (var httpResponse = (HttpWebResponse)httpWebRequ.GetResponse())
                                    {
                                        if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK || httpResponse.StatusCode == System.Net.HttpStatusCode.Created)
                                        {
                                            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                                            {
                                                var result = streamReader.ReadToEnd();
                                                assocOutputArr = JsonConvert.DeserializeObject<ContactListsOutput>(result);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Contact is attached only after every association and list call has
                        // completed without an exception.
                        output.Contact = contactResponse;
                    }
                }

                return output;
            }
            catch (Exception ex)
            {
                // The error text is the innermost exception's message followed by the stack trace,
                // for example "The remote server returned an error: (404) Not Found. Stack Trace:
                // ...". ResponseCode is "F" and no Contact is set.
                return new CreateCustomerContactResponse { ErrorDescription = (ex.GetBaseException()?.Message ?? ex.Message) + " Stack Trace: " + ex.StackTrace, ResponseCode = "F" };
            }
        }
		/*================End of AC sync contact================*/


		/*=================End of Contact Room=================*/

		/*================Start of Customer Room================*/
		/*================Start of AC sync customer================*/
		public CreateCustomerResponse SyncActiveCampaignCustomer(CreateCustomerRequest request)
        {
            // Maps the customer onto an account body and sends it with a verb chosen from IsActive
            // and VendorCustomerNo. The endpoint and token come from configuration, not from the
            // caller, and the account id from the reply is passed back as a string.
            try
            {
                var input = new CreateAccountInput();
                var accountRequest = new AccountRequest();
                var customFields = new List<CustomFields>();
                var customField = new CustomFields();

                // Name, owner and URL are top-level account fields. AccountOwnerId is converted
                // before any request is sent, so "" or a non-numeric owner throws and the method
                // returns "F".
                accountRequest.name = request.CustomerName;
                accountRequest.owner = Convert.ToInt64(request.AccountOwnerId);
                accountRequest.accountUrl = request.Website;

                // Properties whose names contain "Account", such as AccountOwnerId, are skipped
                // before matching, because those values are either set above or not meant to be
                // sent as custom fields.
                var reqProperties = request.GetType().GetProperties();
                foreach (PropertyInfo prop in reqProperties)
                {
                    if (prop.Name.Contains("Account"))
                        continue;
                    // A new object is created on each pass because the previous one may already be
                    // in the list; reusing it would make several entries share one instance and
                    // one final value.
                    customField = new CustomFields();
                    // Custom field ids are fixed integers that must match the remote account field
                    // numbering. Address1 goes to 2, CustomerNo to 16 and
                    // LifetimeNumberOfEmployees to 26. Only the values that are not String.Empty
                    // are sent.
                    if (prop.Name == "Address1" && request.Address1 != String.Empty)
                    {
                        customField.customFieldId = 2;
                        customField.fieldValue = request.Address1;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "Address2" && request.Address2 != String.Empty)
                    {
                        customField.customFieldId = 3;
                        customField.fieldValue = request.Address2;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "City" && request.City != String.Empty)
                    {
                        customField.customFieldId = 4;
                        customField.fieldValue = request.City;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "State" && request.State != String.Empty)
                    {
                        customField.customFieldId = 5;
                        customField.fieldValue = request.State;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "PostalCode" && request.PostalCode != String.Empty)
                    {
                        customField.customFieldId = 6;
                        customField.fieldValue = request.PostalCode;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "Country" && request.Country != String.Empty)
                    {
                        customField.customFieldId = 7;
                        customField.fieldValue = request.Country;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "AnnualNumberOfEmployees" && request.AnnualNumberOfEmployees != String.Empty)
                    {
                        customField.customFieldId = 8;
                        customField.fieldValue = request.AnnualNumberOfEmployees;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "AnnualRevenueRange" && request.AnnualRevenueRange != String.Empty)
                    {
                        customField.customFieldId = 9;
                        customField.fieldValue = request.AnnualRevenueRange;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "PrimaryIndustry" && request.PrimaryIndustry != String.Empty)
                    {
                        customField.customFieldId = 10;
                        customField.fieldValue = request.PrimaryIndustry;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "PhoneNumber" && request.PhoneNumber != String.Empty)
                    {
                        customField.customFieldId = 11;
                        customField.fieldValue = request.PhoneNumber;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "AnnualHoursBilled" && request.AnnualHoursBilled != String.Empty)
                    {
                        customField.customFieldId = 12;
                        customField.fieldValue = request.AnnualHoursBilled;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "LifetimeRevenueAmt" && request.LifetimeRevenueAmt != String.Empty)
                    {
                        customField.customFieldId = 13;
                        customField.fieldValue = request.LifetimeRevenueAmt;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "LifetimeHoursBilled" && request.LifetimeHoursBilled != String.Empty)
                    {
                        customField.customFieldId = 14;
                        customField.fieldValue = request.LifetimeHoursBilled;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "MarketingSource" && request.MarketingSource != String.Empty)
                    {
                        customField.customFieldId = 15;
                        customField.fieldValue = request.MarketingSource;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "CustomerNo" && request.CustomerNo != String.Empty)
                    {
                        customField.customFieldId = 16;
                        customField.fieldValue = request.CustomerNo;
                        customFields.Add(customField);
                    }

                    // The same source names as on the contact map to different ids here (18 and 19
                    // rather than "27" and "28"), because each record type has its own field
                    // numbering.
                    if (prop.Name == "LastServicedDate" && request.LastServicedDate != String.Empty)
                    {
                        customField.customFieldId = 18;
                        customField.fieldValue = request.LastServicedDate;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "LastServicedLocation" && request.LastServicedLocation != String.Empty)
                    {
                        customField.customFieldId = 19;
                        customField.fieldValue = request.LastServicedLocation;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "AnnualRevenueAmt" && request.AnnualRevenueAmt != String.Empty)
                    {
                        customField.customFieldId = 20;
                        customField.fieldValue = request.AnnualRevenueAmt;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "PrimaryOffice" && request.PrimaryOffice != String.Empty)
                    {
                        customField.customFieldId = 21;
                        customField.fieldValue = request.PrimaryOffice;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "CreationDate" && request.CreationDate != String.Empty)
                    {
                        customField.customFieldId = 22;
                        customField.fieldValue = request.CreationDate;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "LifetimeRevenueRange" && request.LifetimeRevenueRange != String.Empty)
                    {
                        customField.customFieldId = 24;
                        customField.fieldValue = request.LifetimeRevenueRange;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "LifetimeNumberOfEmployees" && request.LifetimeNumberOfEmployees != String.Empty)
                    {
                        customField.customFieldId = 26;
                        customField.fieldValue = request.LifetimeNumberOfEmployees;
                        customFields.Add(customField);
                    }

                }
                // The fields list and then the account are attached before serializing, so the
                // body carries every mapped value gathered above.
                accountRequest.fields = customFields;
                input.account = accountRequest;

                // Serializing before the endpoint is replaced has no effect on the body, because
                // neither the endpoint nor the token is part of it.
                var data = JsonConvert.SerializeObject(input);

                string url = string.Empty;
                string method = string.Empty;
                // In this method the endpoint and token always come from the CRMAccountEndpoint
                // and CRMAccountAPIToken app settings, with the literal values used when a key is
                // missing. Whatever the caller set in VendorEndpoint and APIPassword is
                // overwritten; the other methods use the request's values.
                request.VendorEndpoint = "";
                request.VendorEndpoint = System.Configuration.ConfigurationManager.AppSettings["CRMAccountEndpoint"] ?? "https://crm-account.example/";
                request.APIPassword = "";
                request.APIPassword = System.Configuration.ConfigurationManager.AppSettings["CRMAccountAPIToken"] ?? "YOUR_API_TOKEN";

                // The verb is chosen the same way as for contacts. IsActive "N" with
                // VendorCustomerNo "17" gives DELETE .../api/3/accounts/17, "Y" with "17" gives
                // PUT, and "" or "0" gives POST to .../api/3/accounts. A non-numeric number
                // throws, and the method returns "F".
                if (request.IsActive == 'N'.ToString() && request.VendorCustomerNo != String.Empty && Convert.ToInt64(request.VendorCustomerNo) > 0)	//	Inactive Account
                {
                    url = request.VendorEndpoint + "api/3/accounts/" + Convert.ToInt64(request.VendorCustomerNo).ToString();
                    method = "DELETE";
                }
                else if (request.VendorCustomerNo != String.Empty && Convert.ToInt64(request.VendorCustomerNo) > 0)	//	Update Account
                {
                    url = request.VendorEndpoint + "api/3/accounts/" + Convert.ToInt64(request.VendorCustomerNo).ToString();
                    method = "PUT";
                }
                else                                                                                                    //  Add Account
                {
                    url = request.VendorEndpoint + "api/3/accounts";
                    method = "POST";
                }


                // Built only after the configured endpoint and token are in place, so the URL and
                // the Api-Token header both use them.
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Headers["Api-Token"] = request.APIPassword;

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(data);
                }

                CreateAccountOutput accountOutput = new CreateAccountOutput();
                CreateCustomerResponse output = new CreateCustomerResponse();
                AccountResponse accountResponse = new AccountResponse();

                // As with contacts, error statuses throw into the catch, and only 200 or 201 leads
                // to parsing the reply.
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK || httpResponse.StatusCode == System.Net.HttpStatusCode.Created)
                    {
                        output.ResponseCode = "S";
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                            accountOutput = JsonConvert.DeserializeObject<CreateAccountOutput>(result);
                        }
                    }
                    else
                    {
                        output.ResponseCode = "F";
                    }
                }

                // Customer is set only when the reply holds an account object; otherwise the
                // response is "S" with Customer left null.
                if (output.ResponseCode == "S" && accountOutput != null)
                {
                    if (accountOutput?.account != null)
                    {
                        // The id is turned into text with ToString, so the caller always receives
                        // VendorCustomerNo as a string. That string is what a later call passes
                        // back in to choose PUT or DELETE.
                        accountResponse.VendorCustomerNo = accountOutput.account.id.ToString();
                        output.Customer = accountResponse;
                    }
                }

                return output;
            }
            catch (Exception ex)
            {
                // Same error shape as the other methods: the innermost message, then " Stack
                // Trace: " and the trace, with ResponseCode "F".
                return new CreateCustomerResponse { ErrorDescription = (ex.GetBaseException()?.Message ?? ex.Message) + " Stack Trace: " + ex.StackTrace, ResponseCode = "F" };
            }
        }
		/*================End of AC sync customer================*/

		/*=================End of Customer Room=================*/

		/*=================Start of Customer Job / Deals Room=================*/
		/*================Start of AC sync customer job / deals================*/
		public CreateCustomerJobResponse SyncActiveCampaignCustomerJob(CreateCustomerJobRequest request)
        {
            // Builds one deal from the job request, sends it with a verb chosen from IsActive and
            // VendorCustomerJobId, and passes back the deal id from the reply.
            try
            {
                var input = new CreateDealInput();
                // Account, contact, group, owner and stage ids are copied unchanged from the
                // request, and status is always sent as 0. JobValue goes through Convert.ToInt64,
                // so "1500" becomes 1500 while "1500.50" or "" throws and returns "F" before
                // anything is sent.
                var dealRequest = new DealRequest
                {
                    account = request.VendorCustomerNo,
                    contact = request.VendorJobContactId,
                    description = request.JobDescription,
                    currency = request.CurrencyInd,
                    group = request.DealGroupId,
                    owner = request.DealOwnerId,
                    stage = request.DealStageId,
                    status = 0,
                    title = request.JobName,
                    value = Convert.ToInt64(request.JobValue)
                };

                var customFields = new List<CustomFields>();
                var customField = new CustomFields();

                // Properties whose names contain "Deal", such as DealGroupId, DealOwnerId and
                // DealStageId, are skipped here because they are already set as top-level deal
                // values.
                var reqProperties = request.GetType().GetProperties();
                foreach (PropertyInfo prop in reqProperties)
                {
                    if (prop.Name.Contains("Deal"))
                        continue;
                    // A new object is needed on each pass for the same reason as in the customer
                    // loop: the list holds references.
                    customField = new CustomFields();

                    // Deal custom ids are 2, 5, 6 and 7 for CustomerJobId, CreationDate,
                    // LastServicedDate and LastServicedLocation. This numbering differs from the
                    // contact and account numbering.
                    if (prop.Name == "CustomerJobId" && request.CustomerJobId != String.Empty)
                    {
                        customField.customFieldId = 2;
                        customField.fieldValue = request.CustomerJobId;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "CreationDate" && request.CreationDate != String.Empty)
                    {
                        customField.customFieldId = 5;
                        customField.fieldValue = request.CreationDate;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "LastServicedDate" && request.LastServicedDate != String.Empty)
                    {
                        customField.customFieldId = 6;
                        customField.fieldValue = request.LastServicedDate;
                        customFields.Add(customField);
                    }
                    if (prop.Name == "LastServicedLocation" && request.LastServicedLocation != String.Empty)
                    {
                        customField.customFieldId = 7;
                        customField.fieldValue = request.LastServicedLocation;
                        customFields.Add(customField);
                    }

                }
                // The fields are attached before serializing, so every non-empty mapped value is
                // in the body.
                dealRequest.fields = customFields;
                input.deal = dealRequest;
                var data = JsonConvert.SerializeObject(input);

                string url = string.Empty;
                string method = string.Empty;
                // IsActive "N" with VendorCustomerJobId "88" gives DELETE .../api/3/deals/88, "Y"
                // with "88" gives PUT, and "" or "0" gives POST to .../api/3/deals. A non-numeric
                // id throws, and the method returns "F".
                if(request.IsActive == 'N'.ToString() && request.VendorCustomerJobId != String.Empty && Convert.ToInt64(request.VendorCustomerJobId) > 0)	//	Inactive Deal
				{
                    url = request.VendorEndpoint + "api/3/deals/" + Convert.ToInt64(request.VendorCustomerJobId).ToString();
                    method = "DELETE";
                }
                else if (request.VendorCustomerJobId != String.Empty && Convert.ToInt64(request.VendorCustomerJobId) > 0)	//	Update Deal
                {
                    url = request.VendorEndpoint + "api/3/deals/" + Convert.ToInt64(request.VendorCustomerJobId).ToString();
                    method = "PUT";
                }
                else                                                                                                    //  Add Deal
                {
                    url = request.VendorEndpoint + "api/3/deals";
                    method = "POST";
                }

                // This method uses the request's VendorEndpoint and APIPassword, unlike the
                // customer method.
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Headers["Api-Token"] = request.APIPassword;

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(data);
                }

                CreateDealOutput dealOutput = new CreateDealOutput();
                CreateCustomerJobResponse output = new CreateCustomerJobResponse();
                DealResponse jobResponse = new DealResponse();

                // Only 200 or 201 marks success and leads to parsing; error statuses throw into
                // the catch.
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK || httpResponse.StatusCode == System.Net.HttpStatusCode.Created)
                    {
                        output.ResponseCode = "S";
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                            dealOutput = JsonConvert.DeserializeObject<CreateDealOutput>(result);
                        }
                    }
                    else
                    {
                        output.ResponseCode = "F";
                    }
                }

                // CustomerJob is set only when the reply parses into a deal object; otherwise the
                // result is "S" with no CustomerJob.
                if (output.ResponseCode == "S" && dealOutput != null)
                {
                    if (dealOutput?.deal != null)
                    {
                        // The deal id is copied as the reply model holds it, with no conversion,
                        // unlike the account id.
                        jobResponse.VendorCustomerJobId = dealOutput.deal.id;
                        output.CustomerJob = jobResponse;
                    }
                }

                return output;
            }
            catch (Exception ex)
            {
                // Any failure, including a bad JobValue or a network error, returns "F" with the
                // base message and stack trace.
                return new CreateCustomerJobResponse { ErrorDescription = (ex.GetBaseException()?.Message ?? ex.Message) + " Stack Trace: " + ex.StackTrace, ResponseCode = "F" };
            }
        }
        /*================End of AC sync customer job / deals================*/
        /*=================End of Customer Job / Deals Room=================*/

        /*=================Start of Deal Group Room=================*/
        /*================Start of AC get deal groups================*/
        public DealGroupResponse GetActiveCampaignDealGroups(DealGroupRequest request)
        {
            // Fetches deal groups with one GET and no body. Only 200 counts as success here, not
            // 201. Each returned group becomes a DealGroups item holding its id and title.
            try
            {
                // The query string asks the API to order the groups by title and then by
                // popularity, both ascending. The loop below keeps whatever order the reply uses.
                string url = request.VendorEndpoint + "api/3/dealGroups?orders[title]=ASC&orders[popular]=ASC";
                var method = "GET";
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Headers["Api-Token"] = request.APIPassword;

                var output = new DealGroupsOutput();
                var groupResponse = new DealGroupResponse();
                // A non-200 success status sets "F"; error statuses throw and end in the catch.
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        groupResponse.ResponseCode = "S";
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                            output = JsonConvert.DeserializeObject<DealGroupsOutput>(result);
                        }
                    }
                    else
                    {
                        groupResponse.ResponseCode = "F";
                    }
                }

                // DealGroups stays null when the reply has no dealGroups array, so callers can
                // tell "no array" apart from an empty list.
                if (groupResponse.ResponseCode == "S" && output != null)
                {
                    if (output?.dealGroups != null)
                    {
                        var dealGroupLst = new List<DealGroups>();
                        DealGroups group = null;
                        foreach (var groupOutput in output.dealGroups)
                        {
                            group = new DealGroups();
                            // The null-conditional operators let a null entry in the array become
                            // an item with a null id and name instead of throwing.
                            group.GroupId = groupOutput?.id;
                            group.GroupName = groupOutput?.title;

                            dealGroupLst.Add(group);
                        }
                        groupResponse.DealGroups = dealGroupLst;
                    }
                }

                // Returned as is: "S" with a list, "S" with no list when the reply lacked
                // dealGroups, or "F".
                return groupResponse;
            }
            catch (Exception ex)
            {
                return new DealGroupResponse { ErrorDescription = (ex.GetBaseException()?.Message ?? ex.Message) + " Stack Trace: " + ex.StackTrace, ResponseCode = "F" };
            }
        }
        /*================End of AC get deal groups================*/
        /*=================End of Deal Group Room=================*/


        /*=================Start of Deal Stage Room=================*/
        /*================Start of AC get deal stages================*/
        public DealStageResponse GetActiveCampaignDealStages(DealStageRequest request)
        {
            // Fetches every deal stage with one GET. Each stage keeps its id, title, sort order
            // and the group value from the reply, so callers can group and order stages
            // themselves.
            try
            {
                string url = request.VendorEndpoint + "api/3/dealStages";
                var method = "GET";
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Headers["Api-Token"] = request.APIPassword;

                var output = new DealStagesOutput();
                var stageResponse = new DealStageResponse();
                // Only 200 is treated as success; error statuses throw into the catch.
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        stageResponse.ResponseCode = "S";
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                            output = JsonConvert.DeserializeObject<DealStagesOutput>(result);
                        }
                    }
                    else
                    {
                        stageResponse.ResponseCode = "F";
                    }
                }

                // DealStages is set only when the reply has a dealStages array; an empty array
                // yields an empty list.
                if (stageResponse.ResponseCode == "S" && output != null)
                {
                    if (output?.dealStages != null)
                    {
                        var dealStageLst = new List<DealStages>();
                        DealStages stage = null;
                        foreach (var stageOutput in output.dealStages)
                        {
                            stage = new DealStages();
                            // A null stage entry yields an item whose four values are all null
                            // instead of an exception.
                            stage.StageId = stageOutput?.id;
                            stage.StageName = stageOutput?.title;
                            stage.SortOrder = stageOutput?.order;
                            stage.GroupId = stageOutput?.group;

                            dealStageLst.Add(stage);
                        }
                        stageResponse.DealStages = dealStageLst;
                    }
                }

                return stageResponse;
            }
            catch (Exception ex)
            {
                return new DealStageResponse { ErrorDescription = (ex.GetBaseException()?.Message ?? ex.Message) + " Stack Trace: " + ex.StackTrace, ResponseCode = "F" };
            }
        }
        /*================End of AC get deal stages================*/
        /*=================End of Deal Stage Room=================*/


        /*=================Start of Lists Room=================*/
        /*================Start of AC get lists================*/
        public ListsResponse GetActiveCampaignLists(ListsRequest request)
        {
            // Fetches the lists with one GET. Each list keeps only its id and name, which are the
            // ids that SyncActiveCampaignCustomerContact accepts in ListIds.
            try
            {
                string url =  request.VendorEndpoint+ "api/3/lists";
                var method = "GET";
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Headers["Api-Token"] = request.APIPassword;

                var output = new ListsOutput();
                var listResponse = new ListsResponse();
                // Only 200 counts as success; error statuses throw into the catch.
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        listResponse.ResponseCode = "S";
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                            output = JsonConvert.DeserializeObject<ListsOutput>(result);
                        }
                    }
                    else
                    {
                        listResponse.ResponseCode = "F";
                    }
                }

                // Lists stays null when the reply has no lists array.
                if (listResponse.ResponseCode == "S" && output != null)
                {
                    if (output?.lists != null)
                    {
                        var listLst = new List<Lists>();
                        Lists list = null;
                        foreach (var listOutput in output.lists)
                        {
                            list = new Lists();
                            // Null entries become items with a null id and name.
                            list.ListId = listOutput?.id;
                            list.ListName = listOutput?.name;

                            listLst.Add(list);
                        }
                        listResponse.Lists = listLst;
                    }
                }

                return listResponse;
            }
            catch (Exception ex)
            {
                return new ListsResponse { ErrorDescription = (ex.GetBaseException()?.Message ?? ex.Message) + " Stack Trace: " + ex.StackTrace, ResponseCode = "F" };
            }
        }
        /*================End of AC get lists================*/
        /*=================End of Lists Room=================*/

        /*=================Start of Users Room=================*/

        /*================Start of AC get users================*/
        public UsersResponse GetActiveCampaignUsers(UsersRequest request)
        {
            // Fetches the users with one GET and copies the id, username, first and last name and
            // email of each into UserResponse items.
            try
            {
                string url = request.VendorEndpoint + "api/3/users";
                var method = "GET";
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Headers["Api-Token"] = request.APIPassword;

                var output = new UsersOutput();
                var userResponse = new UsersResponse();
                // Only 200 counts as success; error statuses throw into the catch.
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        userResponse.ResponseCode = "S";
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                            output = JsonConvert.DeserializeObject<UsersOutput>(result);
                        }
                    }
                    else
                    {
                        userResponse.ResponseCode = "F";
                    }
                }

                // Users stays null when the reply has no users array.
                if (userResponse.ResponseCode == "S" && output != null)
                {
                    if (output?.users != null)
                    {
                        var userLst = new List<API.Models.User.UserResponse>();
                        API.Models.User.UserResponse user = null;
                        foreach (var userOutput in output.users)
                        {
                            user = new API.Models.User.UserResponse();
                            // Email is copied here, while SyncActiveCampaignUser does not copy it
                            // into its result.
                            user.VendorUserId = userOutput?.id;
                            user.UserName = userOutput?.username;
                            user.FirstName = userOutput?.firstName;
                            user.LastName = userOutput?.lastName;
                            user.Email = userOutput?.email;

                            userLst.Add(user);
                        }
                        userResponse.Users = userLst;
                    }
                }

                return userResponse;
            }
            catch (Exception ex)
            {
                return new UsersResponse { ErrorDescription = (ex.GetBaseException()?.Message ?? ex.Message) + " Stack Trace: " + ex.StackTrace, ResponseCode = "F" };
            }
        }
        /*================End of AC get users================*/

        /*================Start of AC create/update/delete user================*/
        public UserResponses SyncActiveCampaignUser(UserRequest request)
        {
            // Sends one user body and chooses the verb from IsActive and VendorUserId, then copies
            // the saved user from the reply.
            try
            {
                var input = new UserInput();
                var userIp = new UserIp();
                userIp.username = request.UserName;
                userIp.firstName = request.FirstName;
                userIp.lastName = request.LastName;
                userIp.email = request.Email;
                // The password is sent in the body with every verb, including DELETE, because the
                // body is built before the verb is chosen.
                userIp.password = request.Password;
                // UserGroupId is converted with Convert.ToInt32, so "" or a non-numeric value
                // throws, and so does a value outside the int range, for example "3000000000".
                // Each of these returns "F" before anything is sent.
                userIp.group = Convert.ToInt32(request.UserGroupId);

                input.user = userIp;

                var data = JsonConvert.SerializeObject(input);

                string url = string.Empty;
                string method = string.Empty;

                // IsActive "N" with VendorUserId "9" gives DELETE .../api/3/users/9, "Y" with "9"
                // gives PUT, and "" or "0" gives POST to .../api/3/users.
                if(request.IsActive == 'N'.ToString() && request.VendorUserId != String.Empty && Convert.ToInt64(request.VendorUserId) > 0)	//	Inactive User
				{
                    url = request.VendorEndpoint + "api/3/users/" + Convert.ToInt64(request.VendorUserId).ToString();
                    method = "DELETE";
                }
                else if (request.VendorUserId != String.Empty && Convert.ToInt64(request.VendorUserId) > 0)	//	Update User
                {
                    url = request.VendorEndpoint + "api/3/users/" + Convert.ToInt64(request.VendorUserId).ToString();
                    method = "PUT";
                }
                else                                                                                                    //  Add User
                {
                    url = request.VendorEndpoint + "api/3/users";
                    method = "POST";
                }

                // The request uses the caller's VendorEndpoint and APIPassword.
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Headers["Api-Token"] = request.APIPassword;

                // The writer has to be closed before GetResponse, because GetResponse is what
                // sends the request.
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(data);
                }

                var output = new UsersOput();
                var userResponses = new UserResponses();
                var user = new API.Models.User.UserResponse();
                // 200 or 201 marks success; error statuses throw into the catch.
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK || httpResponse.StatusCode == System.Net.HttpStatusCode.Created)
                    {
                        userResponses.ResponseCode = "S";
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                            output = JsonConvert.DeserializeObject<UsersOput>(result);
                        }
                    }
                    else
                    {
                        userResponses.ResponseCode = "F";
                    }
                }

                if (userResponses.ResponseCode == "S" && output != null)
                {
                    // User is set only when the reply holds a user object, so a reply without one
                    // returns "S" and no User.
                    if (output?.user != null)
                    {
                        // Only the id, username and names are copied; Email stays unset in this
                        // result.
                        user.VendorUserId = output.user.id;
                        user.UserName = output.user.username;
                        user.FirstName = output.user.firstName;
                        user.LastName = output.user.lastName;

                        userResponses.User = user;
                    }
                }

                return userResponses;
            }
            catch (Exception ex)
            {
                // Any failure, including a bad UserGroupId or a network error, returns "F" with
                // the base message and stack trace.
                return new UserResponses { ErrorDescription = (ex.GetBaseException()?.Message ?? ex.Message) + " Stack Trace: " + ex.StackTrace, ResponseCode = "F" };
            }
        }

		/*================End of AC create/update/delete user================*/
		/*================End of Users Room=================*/

		/*================Start of User Group Room================*/
		/*================Start of AC get user groups================*/
		public UserGroupsResponse GetActiveCampaignUserGroups(UserGroupsRequest request)
        {
            // Fetches the user groups with one GET and maps each to a UserGroupResponse with its
            // id and title. Those ids are what SyncActiveCampaignUser expects in UserGroupId.
            try
            {
                string url = request.VendorEndpoint + "api/3/groups";
                var method = "GET";
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Headers["Api-Token"] = request.APIPassword;

                var output = new UserGroups();
                var userGroupsResponse = new UserGroupsResponse();
                // Only 200 counts as success; error statuses throw into the catch.
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        userGroupsResponse.ResponseCode = "S";
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                            output = JsonConvert.DeserializeObject<UserGroups>(result);
                        }
                    }
                    else
                    {
                        userGroupsResponse.ResponseCode = "F";
                    }
                }

                // UserGroups stays null when the reply has no groups array.
                if (userGroupsResponse.ResponseCode == "S" && output != null)
                {
                    if (output?.groups != null)
                    {
                        var userGroupLst = new List<UserGroupResponse>();
                        UserGroupResponse group = null;
                        foreach (var groupOutput in output.groups)
                        {
                            group = new UserGroupResponse();
                            // Null entries become items with a null id and name instead of
                            // throwing.
                            group.UserGroupId = groupOutput?.id;
                            group.UserGroupName = groupOutput?.title;

                            userGroupLst.Add(group);
                        }
                        userGroupsResponse.UserGroups = userGroupLst;
                    }
                }

                return userGroupsResponse;
            }
            catch (Exception ex)
            {
                return new UserGroupsResponse { ErrorDescription = (ex.GetBaseException()?.Message ?? ex.Message) + " Stack Trace: " + ex.StackTrace, ResponseCode = "F" };
            }
        }
		/*================End of AC get user groups================*/
		/*================End of User Group Room================*/
    }
}
