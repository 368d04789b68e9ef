/*
 * Runs the portal's account functions against the shared portal database. The functions covered
 * are logins by password, phone, token or access id; password storage; creating and linking portal
 * users; contact lookups and access rights; settings and notifications; web-app requests; action
 * and usage tracking; applicant I9 ids; chart data; business hours; entity id conversion; and
 * primary key numbering. Ids come in two forms, a dashed corp-loc-number form and an 18-digit
 * stored form, and several tests pass one form and assert the other. Several tests also write to
 * the database, for instance by changing a password or inserting rows.
 */
using System;
using System.Configuration;
using System.Linq;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using WELRETRO.Shared.Models.New.Request.Login.Components;
using WELRETRO.Shared.Models.New.Request.Portal;
using WELRETRO.Shared.Models.New.Request.ZalreRo;
using WELRETRO.Shared.Models.New.Request.ZalreRo.Components;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.ProjectFunctions.Applicant;
using WELRETRO.Shared.ProjectFunctions.Customer;
using WELRETRO.Shared.ProjectFunctions.PortalCommonFunctions;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;
using Xunit;
using I9Request = WELRETRO.Shared.Models.Request.EmpOnBoarding_UpdateVendorI9EmployeeID_Request;
using I9Criteria = WELRETRO.Shared.Models.Request.Components.EmpOnBoarding_UpdateVendorI9EmployeeID_Criteria;
using ZalreRo = WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions.ZalreRoCommonFunctions;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// Login, access, settings, web-app request, tracking, applicant, chart and business-hours jobs of
    /// 007 on rows of tests/data/portal.sql. Ann's stored password is "secret" in its stored form.
    /// </summary>
    [Collection("Portal database")]
    public class PortalAccountTests : PortalData
    {
        /// <summary>
        /// Stored ids are three digits of corp, three of loc and twelve of number. So Ann is
        /// 12-3-11, Bob 12-3-12, AnnUser (the portal user row) 12-3-61 and Eve 12-3-201.
        /// </summary>
        const string Ann = "012003000000000011", Bob = "012003000000000012", AnnUser = "012003000000000061", Eve = "012003000000000201";

        [Fact]
        public void PortalLoginChecksTheStoredPassword()
        {
            // A contact login (RecordTypeInd C) returns the portal user id, and the contact's own
            // id as UniqueId.
            var user = ZalreRo.GetLoginUser(new LoginCriteria { RecordTypeInd = "C", PortalUserId = "ann@globex.test", PortalPassword = "secret" });
            Assert.Equal((AnnUser, Ann, ServiceStatus.Success), (user.LfPortalUserId, user.UniqueId, user.ResponseCode));

            // A wrong password fails with no user id, and a missing password also finds no user.
            var wrong = ZalreRo.GetLoginUser(new LoginCriteria { RecordTypeInd = "C", PortalUserId = "ann@globex.test", PortalPassword = "guess" });
            Assert.Equal((null, ServiceStatus.Failure), (wrong.LfPortalUserId, wrong.ResponseCode));
            Assert.Null(ZalreRo.GetLoginUser(new LoginCriteria { RecordTypeInd = "C", PortalUserId = "ann@globex.test" }).LfPortalUserId);
            // An employee login (E) resolves the same way, to the employee's id.
            var eve = ZalreRo.GetLoginUser(new LoginCriteria { RecordTypeInd = "E", PortalUserId = "eve@acme.test", PortalPassword = "eve" });
            Assert.Equal(("012003000000000211", Eve), (eve.LfPortalUserId, eve.UniqueId));
            Assert.Null(ZalreRo.GetLoginUser(new LoginCriteria { RecordTypeInd = "E", PortalUserId = "eve@acme.test", PortalPassword = "guess" }).LfPortalUserId);

            // A login by AccessID needs a web_app_requests row, so before one exists no user is
            // found.
            var byAccessId = ZalreRo.GetLoginUser(new LoginCriteria { RecordTypeInd = "C", AccessID = "access-mail" });
            Assert.Null(byAccessId.LfPortalUserId);
            // The request's additional_info_1 holds the portal e-mail, so after this insert the
            // access id alone, with no password, resolves to the portal user.
            Database.Run("insert into web_app_requests (web_app_request_id, additional_info_1) values ('access-mail', 'ann@globex.test')");
            Assert.Equal(AnnUser, ZalreRo.GetLoginUser(new LoginCriteria { RecordTypeInd = "C", AccessID = "access-mail" }).LfPortalUserId);

            // Every query of the login binds all its markers, so no database error is logged.
            var errorLog = new System.IO.FileInfo(AppDomain.CurrentDomain.BaseDirectory + "DBConnectionError.txt");
            var logged = errorLog.Exists ? errorLog.Length : 0;
            // The PortalCommonFunctions login is run on the same accounts and passwords and gives
            // the same ids.
            Assert.Equal(AnnUser, PortalCommonFunctions.GetLoginUser__(new LoginCriteria { RecordTypeInd = "C", PortalUserId = "ann@globex.test", PortalPassword = "secret" }).LfPortalUserId);
            // FileInfo caches Exists and Length from its first read, so Refresh is needed to see
            // anything written since then.
            errorLog.Refresh();
            Assert.Equal(logged, errorLog.Exists ? errorLog.Length : 0);
            var employee = PortalCommonFunctions.GetLoginUser__(new LoginCriteria { RecordTypeInd = "E", PortalUserId = "eve@acme.test", PortalPassword = "eve" });
            Assert.Equal((Eve, "012003000000000211"), (employee.UniqueId, employee.LfPortalUserId));
            Assert.Null(PortalCommonFunctions.GetLoginUser__(new LoginCriteria { RecordTypeInd = "E", PortalUserId = "eve@acme.test", PortalPassword = "guess" }).UniqueId);
            Assert.Null(PortalCommonFunctions.GetLoginUser__(new LoginCriteria { RecordTypeInd = "C", PortalUserId = "ann@globex.test", PortalPassword = "guess" }).LfPortalUserId);
        }

        [Fact]
        public void PortalUsersLogInByTheirMobilePhoneOrAToken()
        {
            // A phone login needs a matching AccessID and Token pair and returns the portal users
            // tied to it.
            var byPhone = ZalreRo.GetLoginUserFromEmailOrPhone(new GetLoginUserFromEmailOrPhoneRequest { AccessID = "access-phone", Token = "token-1", RecordType = GetLoginUserFromEmailOrPhoneRequest.RecordTypeInd.Candidate, LoginUserFromEmailOrPhone = GetLoginUserFromEmailOrPhoneRequest.LoginUserFromEmailOrPhoneType.Phone });
            var user = Assert.Single(byPhone.LoginUserList);
            Assert.Equal(("ann@globex.test", Ann), (user.PortalUserId, user.UniqueId));

            // A wrong token, or a request for the other record type, gives an empty list rather
            // than null.
            Assert.Empty(ZalreRo.GetLoginUserFromEmailOrPhone(new GetLoginUserFromEmailOrPhoneRequest { AccessID = "access-phone", Token = "wrong", RecordType = GetLoginUserFromEmailOrPhoneRequest.RecordTypeInd.Candidate }).LoginUserList);
            Assert.Empty(ZalreRo.GetLoginUserFromEmailOrPhone(new GetLoginUserFromEmailOrPhoneRequest { AccessID = "access-phone", Token = "token-1", RecordType = GetLoginUserFromEmailOrPhoneRequest.RecordTypeInd.Employee }).LoginUserList);

            // The token's request names the portal e-mail; the user logs in with the stored password.
            var byToken = ZalreRo.GetLoginUserFromEmailOrPhone(new GetLoginUserFromEmailOrPhoneRequest { AccessID = "access-token", Token = "token-2", RecordType = GetLoginUserFromEmailOrPhoneRequest.RecordTypeInd.Candidate, LoginUserFromEmailOrPhone = GetLoginUserFromEmailOrPhoneRequest.LoginUserFromEmailOrPhoneType.ByToken });
            Assert.Equal((AnnUser, Ann), (Assert.Single(byToken.LoginUserList).LfPortalUserId, byToken.LoginUserList[0].UniqueId));
            // Employee tokens work the same way and resolve to the employee's portal user and id.
            var employee = ZalreRo.GetLoginUserFromEmailOrPhone(new GetLoginUserFromEmailOrPhoneRequest { AccessID = "access-eve", Token = "token-3", RecordType = GetLoginUserFromEmailOrPhoneRequest.RecordTypeInd.Employee, LoginUserFromEmailOrPhone = GetLoginUserFromEmailOrPhoneRequest.LoginUserFromEmailOrPhoneType.ByToken });
            Assert.Equal(("012003000000000211", Eve), (Assert.Single(employee.LoginUserList).LfPortalUserId, employee.LoginUserList[0].UniqueId));
        }

        [Fact]
        public void PortalPasswordIsUpdatedInItsStoredForm()
        {
            var result = PortalCommonFunctions.UpdatePortalPassword(new UpdatePortalPasswordCriteria { UserPortalId = "ann@globex.test", NewPassword = "n3w", RecordTypeInd = "C" });

            Assert.Equal(ServiceStatus.Success, result.ResponseCode);
            // The password is kept in stored form rather than as typed, and the temporary flag is
            // reset to N.
            Assert.Equal("bjN3|N", Scalar("select portal_password || '|' || temp_password from lf_portal_users where lf_portal_user_id = ?", AnnUser));
            // Login then accepts the new password as typed.
            Assert.Equal(AnnUser, ZalreRo.GetLoginUser(new LoginCriteria { RecordTypeInd = "C", PortalUserId = "ann@globex.test", PortalPassword = "n3w" }).LfPortalUserId);
            // An unknown portal id reports ServiceStatus.Fail. These functions spell their failure
            // members differently (Fail, Failure, FAILURE, Failed), so each assertion uses the
            // member its own function returns.
            Assert.Equal(ServiceStatus.Fail, PortalCommonFunctions.UpdatePortalPassword(new UpdatePortalPasswordCriteria { UserPortalId = "nobody", NewPassword = "x", RecordTypeInd = "C" }).ResponseCode);
        }

        [Fact]
        public void PortalCredentialsAreFoundOrMade()
        {
            // The contact is named in dashed form, while databaseUniqueId comes back in stored
            // form. With checkExistenceOnly Y, the existing user and its stored password are
            // returned.
            var existing = ZalreRo.GetLFPortalLoginCredentials(new GetLFPortalLoginCredentialsRequest { tableName = "customer_contacts", criteriauniqueId = "12-3-11", portalUserId = "ann@globex.test", checkExistenceOnly = "Y", CorpCode = "12", LocCode = "3" });
            Assert.Equal(("ann@globex.test", Ann, "c2VjcmV0"), (existing.portalUserId, existing.databaseUniqueId, existing.portalPassword));
            // An empty table name fails.
            Assert.Equal(ServiceStatus.FAILURE, ZalreRo.GetLFPortalLoginCredentials(new GetLFPortalLoginCredentialsRequest { tableName = "", criteriauniqueId = Ann }).ResponseCode);

            // The password is passed already in stored form and is saved exactly as given.
            var inserted = CustomerFunctions.InsertInPortalLogin(new GetLFPortalLoginCredentialsRequest { tableName = "customer_contacts", criteriauniqueId = Bob, portalUserId = "bob@globex.test", portalPassword = "Ym9i", checkExistenceOnly = "N", CorpCode = "12", LocCode = "3" });
            Assert.Equal(ServiceStatus.Success, inserted.ResponseCode);
            Assert.Equal("Ym9i|" + Bob, Scalar("select portal_password || '|' || unique_id from lf_portal_users where portal_email = 'bob@globex.test'"));
            // Exactly one link row ties the new portal user to the contact.
            Assert.Equal("1", Scalar("select count(*) from lf_portal_user_unique_ids where unique_id = ?", Bob));
        }

        [Fact]
        public void PortalUserIsMadeForAContactWithoutOne()
        {
            // With checkExistenceOnly N and no portal user for the contact, a user is created, and
            // its e-mail, password and stored contact id are returned.
            var made = ZalreRo.GetLFPortalLoginCredentials(new GetLFPortalLoginCredentialsRequest { tableName = "customer_contacts", criteriauniqueId = "12-3-12", portalUserId = "bob@globex.test", portalPassword = "Ym9i", checkExistenceOnly = "N", CorpCode = "12", LocCode = "3" });

            Assert.Equal(("bob@globex.test", "Ym9i", Bob, "bob@globex.test"), (made.portalUserId, made.portalPassword, made.databaseUniqueId, made.portalEmail));
            // The link table ties the new user's row to the contact through its stored id.
            Assert.Equal(Bob, Scalar("select unique_id from lf_portal_user_unique_ids where lf_portal_user_id = (select lf_portal_user_id from lf_portal_users where portal_email = 'bob@globex.test')"));
        }

        [Fact]
        public void PortalEmailLinksToTheContactsAndEmployeesItLogsInAs()
        {
            // A contact link carries the corporation, office, formatted customer number, customer
            // name and last-use date. Status is an empty string for this contact.
            var contact = Assert.Single(ZalreRo.LinkLFPortalUsers(new LinkLFPortalUsersRequest { CallerInd = "C", PortalEmail = "ann@globex.test" }).ResponseObjectList);
            Assert.Equal(("Acme Staffing", "Dallas Office", "12-3-1", "Globex", "May 01, 2024", Ann, "Ann", ""), (contact.CorporationName, contact.LocationName, contact.FormatEntityNo, contact.EntityName, contact.LastUsedDate, contact.CustomerContactId, contact.FirstName, contact.Status));

            // An employee link reports the cell phone, and for an inactive employee the status
            // text and the inactive reason.
            var employee = Assert.Single(ZalreRo.LinkLFPortalUsers(new LinkLFPortalUsersRequest { CallerInd = "E", PortalEmail = "eve@acme.test" }).ResponseObjectList);
            Assert.Equal(("12-3-201", "Eve Stone", "Jun 10, 2024", "2145550202", "Inactive", "Moved away"), (employee.FormatEntityNo, employee.EntityName, employee.LastUsedDate, employee.CellPhone, employee.Status, employee.InactiveReason));
            // An e-mail with no links gives a null list, not an empty one.
            Assert.Null(ZalreRo.LinkLFPortalUsers(new LinkLFPortalUsersRequest { CallerInd = "C", PortalEmail = "nobody@globex.test" }).ResponseObjectList);
        }
        [Fact]
        public void ContactLookupsForPortalAccounts()
        {
            // The e-mail lookup takes its search value through CustomerContactId and returns the
            // e-mail when it is found, null otherwise.
            Assert.Equal("ann@globex.test", CustomerFunctions.GetCustomerEmailExists(new CustomerCriteria { CustomerContactId = "ann@globex.test" }).email);
            Assert.Null(CustomerFunctions.GetCustomerEmailExists(new CustomerCriteria { CustomerContactId = "nobody@globex.test" }).email);
            // The phone lookup works the same way, with the number given as digits, and still
            // returns the e-mail.
            Assert.Equal("ann@globex.test", CustomerFunctions.GetCustomerPhoneExists(new CustomerCriteria { CustomerContactId = "2145550112" }).email);
            Assert.Null(CustomerFunctions.GetCustomerPhoneExists(new CustomerCriteria { CustomerContactId = "2145550122" }).email);
            // First and last names match regardless of case, within the customer given in dashed
            // form.
            Assert.Equal("ann@globex.test", CustomerFunctions.GetUserId(new CustomerCriteria { CustomerId = "12-3-1", FirstName = "ann", LastName = "LEE" }).email);
            Assert.Null(CustomerFunctions.GetUserId(new CustomerCriteria { CustomerId = "12-3-1", FirstName = "Bob", LastName = "Ray" }).email);
            // The agreement-id lookup returns the portal e-mail in the customerNo field.
            Assert.Equal("ann@globex.test", CustomerFunctions.GetUserIdLink(new CustomerCriteria { CustomerId = "AGREE-1" }).customerNo);
            // The customer number is given in stored form and maps to its contact's portal user.
            Assert.Equal(AnnUser, CustomerFunctions.GetPortalIdFromCustomerNo(new CustomerContactsCriteria { customerNo = "012003000000000001" }).LfPortalUserId);
        }

        [Fact]
        public void SettingsAndNotificationsAreRead()
        {
            ConfigurationManager.AppSettings["WebServicesDSN"] = Database.DSN;
            // Settings are read per supported app, and CUSTOMER_PORTAL has exactly one.
            var setting = Assert.Single(PortalCommonFunctions.GetPortalSettings(new GetPortalSettingsRequest { SupportedAppId = "CUSTOMER_PORTAL" }).PortalSettingList);
            Assert.Equal(("SessionMinutes", "30"), (setting.setting_name, setting.setting_value));

            // Notifications are selected by parent entity, here the same staff id used as
            // LocationStaffId below. The message embeds a dashed entity number.
            var notification = Assert.Single(PortalCommonFunctions.GetNotifications(new GetNotificationsRequest { EntityParentID = "012003000000000099" }).NotificationList);
            Assert.Equal(("012003000000000131", "Quote (12-3-141) is ready for review", new DateTime(2024, 6, 3, 14, 30, 0)), (notification.NotificationID, notification.Message, notification.NotificationTime));

        }

        [Fact]
        public void AccessRightsFollowTheContactsUserType()
        {
            // The request names one security item, but the result lists three rights with their
            // access indicators, not just the named one.
            var rights = PortalCommonFunctions.GetPortalAccessRights(new GetPortalAccessRightsRequest { EntityId = Bob, CallerInd = "C", SecurityAccessName = "Contact_Edit_btn" });
            Assert.Equal(ServiceStatus.Success, rights.ResponseCode);
            Assert.Equal(new[] { "Contact_Add_btn:F", "Contact_Edit_btn:D", "Quotes_Search_pg:F" }, rights.PortalAccessRightsOutput.Select(x => x.security_name + ":" + x.access_ind));

            // A viewer may not edit a contact; an administrator may, and may add one.
            Assert.Equal("Invalid user access", CustomerFunctions.UpdateCustomerContacts(new CustomerContactsCriteria { customerContactId = "12-3-12", radioNumber = "R-12" }).ErrorMessage);
            // The contact id is given in dashed form, and the phone, radio number and portal user
            // type land on the stored row.
            Assert.Equal(ServiceStatus.Success, CustomerFunctions.UpdateCustomerContacts(new CustomerContactsCriteria { customerContactId = "12-3-11", phone = "2145550199", radioNumber = "R-7", portalUserTypeId = "2" }).ResponseCode);
            Assert.Equal("2145550199|R-7|2", Scalar("select phone || '|' || radio_number || '|' || portal_user_type_id from customer_contacts where customer_contact_id = ?", Ann));
            // With no contact id but a customer number, a new contact is added and its id is
            // returned in totalRecords.
            var added = CustomerFunctions.UpdateCustomerContacts(new CustomerContactsCriteria { customerNo = "012003000000000001", title = "Clerk", portalUserTypeId = "2" });
            Assert.Equal(ServiceStatus.Success, added.ResponseCode);
            Assert.Equal("Clerk", Scalar("select title from customer_contacts where customer_contact_id = ?", added.totalRecords));
            var untyped = CustomerFunctions.UpdateCustomerContacts(new CustomerContactsCriteria { customerNo = "012003000000000001", title = "Temp" });
            // ::text gives coalesce a text value to replace NULL with, so a missing
            // portalUserTypeId shows up as the marker NULL.
            Assert.Equal("Temp|NULL", Scalar("select title || '|' || coalesce(portal_user_type_id::text, 'NULL') from customer_contacts where customer_contact_id = ?", untyped.totalRecords));
        }

        [Fact]
        public void WebAppRequestIsCreatedReadAndUpdated()
        {
            // WebAppKeyLength sets the length of the generated access id, here 12 characters.
            var created = ZalreRo.CreateWebAppRequest(new WELRETRO.Shared.Models.Request.CreateWebAppRequestInput { CorpCode = "12", LocCode = "3", CallerInd = "CUST_DOC", LocationStaffId = "012003000000000099", AdditionalInfo1 = "doc-1", WebAppKeyLength = "12" });
            Assert.Equal(12, created.AccessId.Length);

            // Reading by that id returns the stored caller and location codes as strings.
            var read = ZalreRo.GetWebAppRequest(new WELRETRO.Shared.Models.Request.GetWebAppRequestInput { WebAppRequestID = created.AccessId });
            Assert.Equal(("CUST_DOC", "12", "3", "doc-1"), (read.caller_ind, read.corp_code, read.loc_code, read.additional_info_1));

            // Only the column chosen by ColumnToUpdate changes.
            var updated = ZalreRo.UpdateWebAppRequest(new UpdateWebAppRequest { WebAppRequestID = created.AccessId, Value = "doc-2", ColumnToUpdate = WebAppRequestColumn.AdditionalInfo2 });
            Assert.Equal(ServiceStatus.SUCCESS, updated.ResponseCode);
            Assert.Equal("doc-2", ZalreRo.GetWebAppRequest(new WELRETRO.Shared.Models.Request.GetWebAppRequestInput { WebAppRequestID = created.AccessId }).additional_info_2);

            // Unknown ids fail. The read reports its status with the Models.Common type and the
            // update with the newer one.
            Assert.Equal(WELRETRO.Shared.Models.Common.Components.ServiceStatus.Failed, ZalreRo.GetWebAppRequest(new WELRETRO.Shared.Models.Request.GetWebAppRequestInput { WebAppRequestID = "none" }).ResponseCode);
            Assert.Equal(ServiceStatus.FAILURE, ZalreRo.UpdateWebAppRequest(new UpdateWebAppRequest { WebAppRequestID = "none", Value = "x" }).ResponseCode);
        }

        [Fact]
        public void ActionsAreTracked()
        {
            ConfigurationManager.AppSettings["CustomerPortalAppName"] = "Customer Portal";
            ConfigurationManager.AppSettings["EmployeePortalAppName"] = "Staff Portal";
            // Builds action entries that share the office, security name, contact and a fixed
            // tracking time, so the stored time can be compared exactly.
            TrackDetail Action(TrackDetail.AppType app, string value) => new TrackDetail { App = app, LogTypeInd = TrackDetail.LogType.ActionLog, CorpCode = "12", LocCode = "3", SecurityName = "Quotes_Search_pg", ActionValue = value, LoggedInContactId = Ann, TrackingDate = new DateTime(2024, 6, 3, 9, 15, 0) };

            // Both entries travel in one request and are logged in list order.
            var result = ZalreRo.Track(new TrackDetailRequest { TrackDetailCriteria = new TrackDetailCriteria { TrackDetailList = new() { Action(TrackDetail.AppType.Customer, "opened"), Action(TrackDetail.AppType.Staff, "closed") } } });

            Assert.Equal(WELRETRO.Shared.Models.Common.Components.ServiceStatus.Success, result.ResponseCode);
            // The filter keeps rows whose app id equals their log id. Here the customer action is
            // row 1 under app 1 and the staff action is row 2 under app 2.
            Assert.Equal("1:opened:2024-06-03 09:15:00,2:closed:2024-06-03 09:15:00", Scalar("select string_agg(welretro_app_action_log_id || ':' || action_value || ':' || action_time, ',' order by welretro_app_action_log_id) from welretro_app_action_logs where welretro_app_id = welretro_app_action_log_id"));

            // A usage is counted once a day: the second use on the same day updates the day's row.
            var usage = Action(TrackDetail.AppType.Customer, "");
            // A usage entry has no action value and counts uses of the security name per day.
            usage.LogTypeInd = TrackDetail.LogType.Usage;
            ZalreRo.Track(new TrackDetailRequest { TrackDetailCriteria = new TrackDetailCriteria { TrackDetailList = new() { usage } } });
            ZalreRo.Track(new TrackDetailRequest { TrackDetailCriteria = new TrackDetailCriteria { TrackDetailList = new() { usage } } });
            // A single row with usage_count 2 shows that the second call updated the day's row
            // rather than inserting another.
            Assert.Equal("1:Quotes_Search_pg:2:2024-06-03", Scalar("select string_agg(welretro_app_usage_log_id || ':' || functionality_name || ':' || usage_count || ':' || usage_date, ',') from welretro_app_usage_logs"));
        }

        [Fact]
        public void VendorI9EmployeeIdIsStoredAndChecked()
        {
            // The applicant id is given in stored form.
            var request = new I9Request { WebServicesCriteria = new I9Criteria { ApplicantID = "012003000000000161", I9VendorEmployeeID = "V-77" } };

            Assert.Equal(WELRETRO.Shared.Models.Common.Components.ServiceStatus.Success, ApplicantFunctions.EmpOnBoarding_UpdateVendorI9EmployeeID(request).ResponseCode);
            // The vendor id is saved in security_answer1 behind a ~i9~ prefix, and the read below
            // strips the prefix again.
            Assert.Equal("~i9~V-77", Scalar("select security_answer1 from applicants where applicant_id = '012003000000000161'"));
            Assert.Equal("V-77", Assert.Single(ApplicantFunctions.EmpOnBoarding_GetVendorI9EmployeeID(request).VendorI9EmployeeID).VendorI9EmployeeID);
            // A missing vendor id fails the update, and a missing applicant id fails the read.
            Assert.Equal(WELRETRO.Shared.Models.Common.Components.ServiceStatus.Failure, ApplicantFunctions.EmpOnBoarding_UpdateVendorI9EmployeeID(new I9Request { WebServicesCriteria = new I9Criteria { ApplicantID = "012003000000000161" } }).ResponseCode);
            Assert.Equal(WELRETRO.Shared.Models.Common.Components.ServiceStatus.Failure, ApplicantFunctions.EmpOnBoarding_GetVendorI9EmployeeID(new I9Request { WebServicesCriteria = new I9Criteria() }).ResponseCode);
        }

        [Fact]
        public void ChartsCountByDayUnderTwoWeeksAndByWeekOtherwise()
        {
            // Renders each period as MM-dd followed by actual/total. Every range starts on the
            // same day, and only its end varies.
            string Chart(string kind, string to) => string.Join(" ", ZalreRo.GetChartData(new ChartWCFRequest { CallerInd = kind, ChartCorpCode = "12", ChartLocCode = "3", DateFrom = "2024-06-01", DateTo = to })
                .ResponseObjectList.Select(x => DateTime.Parse(x.Period).ToString("MM-dd") + ":" + x.ActualCount + "/" + x.TotalCount));

            // Order 51 (Mon 06-03) went out electronically, 52 (Tue 06-04, two days) through LF Connect; Eve worked both.
            Assert.Equal("06-04:1/1", Chart("IntelligentMatchingUsage", "2024-06-10"));
            // A range under two weeks gives one point per day, and a longer range gives one point
            // per week, so the daily counts merge into one period.
            Assert.Equal("06-09:1/1", Chart("IntelligentMatchingUsage", "2024-06-30"));
            Assert.Equal("06-03:0/1 06-04:1/1", Chart("CustomerAdaption", "2024-06-10"));
            Assert.Equal("06-09:1/2", Chart("CustomerAdaption", "2024-06-30"));
            Assert.Equal("06-03:0/1 06-04:1/1", Chart("EmployeeAdaption", "2024-06-10"));
            Assert.Equal("06-09:1/2", Chart("EmployeeAdaption", "2024-06-30"));
            // AssignedShifts leaves ActualCount empty and reports only totals.
            Assert.Equal("06-03:/0 06-04:/2", Chart("AssignedShifts", "2024-06-10"));
            Assert.Equal("06-09:/2", Chart("AssignedShifts", "2024-06-30"));
            Assert.Equal("06-03:0/1 06-04:2/2", Chart("UsageIncrease", "2024-06-10"));
            Assert.Equal("06-09:2/3", Chart("UsageIncrease", "2024-06-30"));
            Assert.Equal("06-04:1/1", Chart("TimeApprovals", "2024-06-10"));
            Assert.Equal("06-09:1/1", Chart("TimeApprovals", "2024-06-30"));

            var unknown = ZalreRo.GetChartData(new ChartWCFRequest { CallerInd = "Nothing", ChartCorpCode = "12", ChartLocCode = "3", DateFrom = "2024-06-01", DateTo = "2024-06-30" });
            // An unknown indicator fails with code F and names the indicator in the description.
            Assert.Equal(("F", "No Matching Indicator for: Nothing"), (unknown.ResponseCode, unknown.ErrorDescription));
        }

        [Fact]
        public void BusinessHoursFollowTheLocationsTimeZoneAndHolidays()
        {
            // Dallas office: America/Chicago, Monday to Wednesday 08:00-17:00.
            Assert.True(BusinessHoursUtility.IsValidBusinessHours("12", "3", new DateTime(2024, 6, 3, 14, 0, 0, DateTimeKind.Utc)));
            // Hours are checked in local time. 14:00 UTC on this Monday is 09:00 in Chicago under
            // daylight time (UTC-5), inside 08:00-17:00, while 23:30 UTC is 18:30, after closing.
            // The next lines try a Thursday, when no hours are set, a holiday, and loc 4, which
            // has no hours row.
            Assert.False(BusinessHoursUtility.IsValidBusinessHours("12", "3", new DateTime(2024, 6, 3, 23, 30, 0, DateTimeKind.Utc)));
            Assert.False(BusinessHoursUtility.IsValidBusinessHours("12", "3", new DateTime(2024, 6, 6, 14, 0, 0, DateTimeKind.Utc)));
            Assert.False(BusinessHoursUtility.IsValidBusinessHours("12", "3", new DateTime(2024, 12, 25, 15, 0, 0, DateTimeKind.Utc)));
            Assert.False(BusinessHoursUtility.IsValidBusinessHours("12", "4", new DateTime(2024, 6, 3, 14, 0, 0, DateTimeKind.Utc)));

            // IsHolidayByDate takes only a date, with no office or time zone.
            Assert.True(BusinessHoursUtility.IsHolidayByDate(new DateTime(2024, 12, 25)));
            Assert.False(BusinessHoursUtility.IsHolidayByDate(new DateTime(2024, 11, 11)));
            var chicago = BusinessHoursUtility.GetLocationTimeZoneInfo("12", "3");
            // 2024-12-26 03:00 UTC is still the 25th in Chicago.
            Assert.True(BusinessHoursUtility.IsHoliday("12", "3", chicago, new DateTime(2024, 12, 26, 3, 0, 0, DateTimeKind.Utc)));
            // With a null zone the same instant is reported as no holiday.
            Assert.False(BusinessHoursUtility.IsHoliday("12", "3", null, new DateTime(2024, 12, 26, 3, 0, 0, DateTimeKind.Utc)));

            // In winter Chicago is six hours behind UTC, while loc 4's zone is five behind, so
            // offices can sit in different zones.
            Assert.Equal(TimeSpan.FromHours(-6), chicago.GetUtcOffset(new DateTime(2024, 1, 15)));
            Assert.Equal(TimeSpan.FromHours(-5), BusinessHoursUtility.GetLocationTimeZoneInfo("12", "4").GetUtcOffset(new DateTime(2024, 1, 15)));
            var hours = BusinessHoursUtility.GetBusinessHours("12", "3");
            // Each weekday has its own start and end time, and an unset day such as Sunday is
            // null. An office with no hours row gives null.
            Assert.Equal((TimeSpan.FromHours(8), TimeSpan.FromHours(17), (TimeSpan?)null), (hours.mon_start_time.Value, hours.mon_end_time.Value, hours.sun_start_time));
            Assert.Null(BusinessHoursUtility.GetBusinessHours("12", "4"));
            // Parses hh:mm:ss strings, and text that isn't a time gives null instead of throwing.
            Assert.Equal(new TimeSpan(9, 30, 0), BusinessHoursUtility.ParseTimeSpan("09:30:00"));
            Assert.Null(BusinessHoursUtility.ParseTimeSpan("half past nine"));
        }

        [Fact]
        public void EntityIdsConvertBetweenTheirTwoForms()
        {
            // Corp and loc pad to three digits and the number to twelve, so 12-3-345 gives 012,
            // 003 and 000000000345. Input with only two dashed parts gives an empty string.
            Assert.Equal("012003000000000345", ZalreRo.sf_FormatEntity("12-3-345"));
            Assert.Equal("", ZalreRo.sf_FormatEntity("12-345"));
            // The reverse conversion strips the padding, and an already dashed value gives an
            // empty string.
            Assert.Equal("12-3-345", ZalreRo.sf_UniqueIdentifierToString("012003000000000345"));
            Assert.Equal("", ZalreRo.sf_UniqueIdentifierToString("12-3-345"));
        }

        [Fact]
        public void PrimaryKeysAreNumberedInTheFranchisorsOffice()
        {
            // Both helpers report the franchisor office as corp 1, loc 1.
            DataManagerFunctions.FranchisorCorpLocCode(out int corp, out int loc);
            PortalCommonFunctions.FranchisorCorpLocCode(out int portalCorp, out int portalLoc);
            Assert.Equal((1, 1, 1, 1), (corp, loc, portalCorp, portalLoc));

            // A new column name on every run starts its own counter, so the first key ends in 1.
            var column = "key_" + Guid.NewGuid().ToString("N");
            // Each key is the franchisor's padded corp and loc (001, 001) followed by a
            // twelve-digit counter that grows by one per call.
            Assert.Equal("001001000000000001", DataManagerFunctions.GetNextPrimaryKeyId(column));
            Assert.Equal("001001000000000002", DataManagerFunctions.GetNextPrimaryKeyId(column));
        }
    }
}
