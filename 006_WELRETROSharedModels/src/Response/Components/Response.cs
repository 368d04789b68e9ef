/*
 * Declares plain response data classes with no behaviour, spread over five namespaces. Employee
 * and customer component classes tag most properties with a Names attribute that records the key a
 * value belongs to, for example "check_number" for CheckNumber. The attribute only stores strings,
 * so it has an effect only where code reads it back through reflection. Wrapper classes in the
 * Employee and Customer namespaces each hold one component, often a class around a List of detail
 * rows, giving a three-level shape such as ChecksResponse to ListChecksDetails to CheckDetails.
 * Two BaseResponse classes and two NamesAttribute classes live in different namespaces and are
 * separate, non-interchangeable types.
 */
using WELRETRO.Shared.Models.Response.Customer;
using WELRETRO.Shared.Models.Response.LF_Portal.Components;
using WELRETRO.Shared.Models.Response.Employee;
using System;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Response.Components
{

    /// <summary>
    /// Holds a single message string and carries no Names attribute, so only its property name
    /// identifies the value.
    /// </summary>
    public class TextMessagingEmployeesDetails
    {
        public string Message { get; set; }       
    }

    #region LfPortal
    /// <summary>
    /// Balances and the four receivable ageing buckets are kept as strings. Any arithmetic on them,
    /// such as adding the 0-30, 31-60, 61-90 and over-90 amounts, needs each value parsed first.
    /// </summary>
    public class AccountInfo
    {
        public string CorpBalanceAmt { get; set; }
        public string LocBalanceAmt { get; set; }
        public string AR0to30AgeingAmt { get; set; }
        public string AR31to60AgeingAmt { get; set; }
        public string AR61to90AgeingAmt { get; set; }
        public string AROver90AgeingAmt { get; set; }
        public string CreditBalanceAmt { get; set; }
        public string TotalARAmt { get; set; }
    }
    /// <summary>
    /// This class and the other output classes in this region carry no Names attributes, so nothing
    /// beyond their property names links them to source keys.
    /// </summary>
    public class AddInteractionOutput
    {
        public string InteractionId { get; set; }
    }
    public class AddProspectInfo
    {
        public string CustomerNo { get; set; }
    }
    /// <summary>
    /// Pairs a quote number with one line item id. Both are strings, so leading zeros or
    /// non-numeric forms pass through unchanged.
    /// </summary>
    public class AddQuoteOutput
    {
        public string QuoteNo { get; set; }
        public string QuoteLineItemId { get; set; }
    }

    public class AddWorkOrderOutput
    {
        public string WorkOrderNo { get; set; }
    }

    public class AppConfigInfo
    {
        public string ConfigName { get; set; }
        public string ConfigDataType { get; set; }
        public string ConfigValue { get; set; }
    }

    /// <summary>
    /// Each issued field has an applied counterpart: override id, timestamp, staff name and source
    /// indicator. One record therefore holds both sides of an override for one rule and entity.
    /// Timestamps stay as unparsed text.
    /// </summary>
    public class BusinessRuleOverridesOutput
    {
        public string IssuedOverrideId { get; set; }
        public string AppliedOverrideId { get; set; }
        public string IssuedTimeStamp { get; set; }
        public string AppliedTimeStamp { get; set; }
        public string IssuedStaffName { get; set; }
        public string AppliedStaffName { get; set; }
        public string IssuedSourceInd { get; set; }
        public string AppliedSourceInd { get; set; }
        public string BusinessRuleName { get; set; }
        public string EntityId { get; set; }
        public string EntityName { get; set; }
    }
    /// <summary>
    /// Flattens an event together with its customer, contact and employee fields into one record.
    /// Flags such as AllDayEvent, Private and Reminder are strings rather than booleans, so their
    /// accepted values are whatever the producer writes.
    /// </summary>
    public class CalendarEventDetails
    {
        public string CalendarEventId { get; set; }
        public string CalendarEventVisualId { get; set; }
        public string InteractionId { get; set; }
        public string EventDate { get; set; }
        public string EventTime { get; set; }
        public string Recurrence { get; set; }
        public string Subject { get; set; }
        public string MeetingPlace { get; set; }
        public string OrganizedBy { get; set; }
        public string LocationName { get; set; }
        public string InteractionType { get; set; }
        public string InteractionResult { get; set; }
        public string Comments { get; set; }
        public string AllDayEvent { get; set; }
        public string Private { get; set; }
        public string Reminder { get; set; }
        public string ReminderDuration { get; set; }
        public string RecordTypeInd { get; set; }
        public string CustomerNo { get;set; }
        public string CustomerVisualNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerPhone { get; set; }
        public string ContactName { get; set; }
        public string ContactPhone { get; set; }
        public string ContactCell { get; set; }
        public string ContactEmail { get; set; }
        public string EmployeeId { get; set; }
        public string EmployeeVisualId { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeSSN { get; set; }
        public string EmployeePhone { get; set; }
        public string EmployeeCell { get; set; }
        public string EmployeeEmail { get; set; }
    }
    /// <summary>
    /// Describes one company's role on a project, linked only by the ProjectId string. Every member
    /// is text, including DrivingDistance, so an ordinal string sort puts "10" before "9".
    /// </summary>
    public class CMICompaniesOutput
    {
        public string ProjectId { get; set; }
        public string Comments { get; set; }
        public string Role { get; set; }
        public string ContactName { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string CountyName { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string WebAddress { get; set; }
        public string LastUsedDate { get; set; }
        public string CreationDate { get; set; }
        public string LastUpdatedDate { get; set; }
        public string DrivingDistance { get; set; }

    }
    /// <summary>
    /// Category rows refer back to a project only through the ProjectId string and hold no
    /// reference to a CMIProjectsOutput object.
    /// </summary>
    public class CMIProjectCategoryOutput
    {
        public string ProjectId { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryDesc { get; set; }
        public string SubCategoryCode { get; set; }
        public string SubCategoryDesc { get; set; }
    }
    /// <summary>
    /// Detail code rows point to their project by ProjectId alone, the same way category rows do.
    /// </summary>
    public class CMIProjectDetailCodesOutput
    {
        public string ProjectId { get; set; }
        public string DetailCode { get; set; }
        public string DetailDesc { get; set; }
    }
    /// <summary>
    /// Dates, ProjectValue and DrivingDistance are strings, so their format and units are set
    /// entirely by whatever fills this object. Any comparison of dates or values must parse them
    /// first.
    /// </summary>
    public class CMIProjectsOutput
    {
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string OwnershipDesc { get; set; }
        public string DevelopmentDesc { get; set; }
        public string PhaseDesc { get; set; }
        public string StageDesc { get; set; }
        public string CountyName { get; set; }
        public string ProjectValue { get; set; }
        public string ProjectStatus1 { get; set; }
        public string ProjectStatus2 { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string BidDate { get; set; }
        public string CreationDate { get; set; }
        public string LastUpdateDate { get; set; }
        public string DrivingDistance { get; set; }
    }
    #endregion
}
namespace WELRETRO.Shared.Models.Response.LF_Portal.Components
{
    /// <summary>
    /// Mixes property types. The connection timeout, authentication flag and sender indicator are
    /// int, while the port number and every other member are string. Filling this class from text
    /// values therefore needs an int conversion for those three properties only.
    /// </summary>
    public class EmailConfigurationDetails
    {
        [Employee.Components.Names(Values = new string[] { "email_smtp_connection_timeout" })]
        public int EmailSmtpConnectionTimeout { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_smtp_port_no" })]
        public string EmailSmtpPortNo { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_smtp_server" })]
        public string EmailSmtpServer { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_user_id" })]
        public string EmailUserId { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_user_password" })]
        public string EmailUserPassword { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_requires_authentication" })]
        public int EmailRequiresAuthentication { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_sender_ind" })]
        public int EmailSenderInd { get; set; }

        /// <summary>
        /// The key begins with a capital S, unlike the other keys in this class. A case-sensitive
        /// lookup needs it exactly as written.
        /// </summary>
        [Employee.Components.Names(Values = new string[] { "Sender_email_address" })]
        public string SenderEmailAddress { get; set; }

    }
    /// <summary>
    /// Carries only a response string and a message. Unlike the classes derived from BaseResponse,
    /// it has no ResponseCode or ErrorMessage.
    /// </summary>
    public class ExecuteCommandResponse
    {
        public string Response { get; set; }
        public string Message { get; set; }
    }
    /// <summary>
    /// Names the Employee.Components BaseResponse in full, which selects it over the
    /// Customer.Components class of the same name. It inherits totalResult, ResponseCode and
    /// ErrorMessage, none of which carries a Names attribute.
    /// </summary>
    public class LoginDetails : Employee.Components.BaseResponse
    {
        [Employee.Components.Names(Values = new string[] { "unique_id" })]
        public string UniqueId { get; set; }

        [Employee.Components.Names(Values = new string[] { "lf_portal_user_id" })]
        public string LfPortalUserId { get; set; }

        [Employee.Components.Names(Values = new string[] { "portal_userid" })]
        public string PortalUserId { get; set; }

         [Employee.Components.Names(Values = new string[] { "portal_password" })]
        public string PortalPassword { get; set; }

        /// <summary>
        /// The property name drops the calc_ prefix of its key. Renaming the property leaves the
        /// key unchanged; only editing the attribute changes it.
        /// </summary>
        [Employee.Components.Names(Values = new string[] { "calc_record_type_ind" })]
        public string RecordTypeInd { get; set; }

        [Employee.Components.Names(Values = new string[] { "temp_password" })]
        public string TempPassword { get; set; }

    }
}
namespace WELRETRO.Shared.Models.Response.Employee
{
    /// <summary>
    /// Inside this namespace, Components resolves to Employee.Components. Each wrapper here
    /// therefore reaches the employee component classes without a using directive.
    /// </summary>
    public class ChecksResponse
    {
        public Components.ListChecksDetails _ListChecksDetails { get; set; }
    }
    public class CredentialDetailsResponse
    {
        public Components.ListCredentialDetails _ListCredentialDetails { get; set; }
    }
    public class CustomerJobDetailsResponse
    {
        public Components.ListCustomerJobDetails _ListCustomerJobDetails { get; set; }
    }
    /// <summary>
    /// Wraps a single details object rather than a list. The W2 email settings describe one sender,
    /// not rows.
    /// </summary>
    public class EmailConfigurationW2Response
    {
        public Components.EmailConfigurationW2Details _EmailConfigurationW2Details { get; set; }
    }
    public class EmergencyContactsResponse
    {
        public Components.ListEmergencyContactsDetails _ListEmergencyContactsDetails { get; set; }
    }
    /// <summary>
    /// Holds one EmployeeDetails. Because EmployeeDetails derives from BaseResponse, the status
    /// fields travel inside the wrapped object rather than on the wrapper.
    /// </summary>
    public class EmployeeResponse
    {
        public Components.EmployeeDetails _EmployeeDetails { get; set; }
    }
    public class GetEmployeeW2ListResponse
    {
        public Components.EmployeeW2s _EmployeeW2s { get; set; }
    }
    public class JobOpeningsResponse
    {
        public Components.ListJobOpeningsDetails _ListJobOpeningsDetails { get; set; }
    }
    public class LastWorkedOfficesResponse
    {
        public Components.LastWorkedOffices _LastWorkedOffices { get; set; }
    }
    public class PositionDetailsResponse
    {
        public Components.ListPositionDetails _ListPositionDetails { get; set; }
    }

    /// <summary>
    /// Writes Employee.Components in full. This resolves to the same TestDetails type that
    /// Components.TestDetails would name here.
    /// </summary>
    public class TestResponse
    {
        public Employee.Components.TestDetails _TestDetails { get; set; }
    }
    public class WorkOrdersResponse
    {
        public Components.ListWorkOrderDetails _ListWorkOrderDetails { get; set; }
    }
}
namespace WELRETRO.Shared.Models.Response.Employee.Components
{
    /// <summary>
    /// Status fields shared by EmployeeDetails, TestDetails and LoginDetails. totalResult is a
    /// string, not a number, and none of these three members carries a Names attribute.
    /// </summary>
    public class BaseResponse
    {
        public string totalResult { get; set; }
        public ServiceStatus ResponseCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    #region Helper
    /// <summary>
    /// No AttributeUsage is declared, so the attribute uses the language defaults. It may be placed
    /// on any target, at most once per member, and it is inherited. Values is an array so one
    /// property could list several keys, but every use in these classes lists exactly one.
    /// </summary>
    public class	NamesAttribute	:	Attribute
    {
        /// <summary>
        /// Stays null until an initializer such as Values = new string[] { ... } sets it. Nothing
        /// here checks for a null or empty array.
        /// </summary>
        public	string[]	Values	{	get;	set;	}
    }
    #endregion
    #region LfPortal
    /// <summary>
    /// Several properties read keys with a different name: Payee from check_payee, CheckAmount from
    /// transaction_amt, Status from transaction_status. Renaming a property does not change its
    /// key; only editing the attribute does.
    /// </summary>
    public class CheckDetails
    {
        [Employee.Components.Names(Values = new string[] { "check_number" })]
        public string CheckNumber { get; set; }

        [Employee.Components.Names(Values = new string[] { "transaction_date" })]
        public string TransactionDate { get; set; }

        [Employee.Components.Names(Values = new string[] { "check_payee" })]
        public string Payee { get; set; }

        [Employee.Components.Names(Values = new string[] { "transaction_amt" })]
        public string CheckAmount { get; set; }

        [Employee.Components.Names(Values = new string[] { "wo_no" })]
        public string WorkOrderNo { get; set; }

        [Employee.Components.Names(Values = new string[] { "transaction_status" })]
        public string Status	{ get; set; }
        
        [Employee.Components.Names(Values = new string[] { "bank_acct_transaction_id" })]
        public string BankAcctTransactionId { get; set; }

        [Employee.Components.Names(Values = new string[] { "loc_code" })]
        public string LocCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "corp_code" })]
        public string CorpCode { get; set; }
    }
    /// <summary>
    /// Wrapped by ChecksResponse. The list is an auto-property with no initializer, so it stays
    /// null until something assigns it.
    /// </summary>
    public class ListChecksDetails
    {
        public List<CheckDetails> _ListCheckDetails { get; set; }
    }
    /// <summary>
    /// One credential held by an employee. The row id and the credential type id are separate keys.
    /// </summary>
    public class CredentialDetails
    {
        [Employee.Components.Names(Values = new string[] { "employee_credential_id" })]
        public string EmployeeCredentialId { get; set; }

        [Employee.Components.Names(Values = new string[] { "credential_type_id" })]
        public string CredentialTypeId { get; set; }

        [Employee.Components.Names(Values = new string[] { "credential_desc" })]
        public string CredentialDesc { get; set; }
    }
    /// <summary>
    /// Its list property has no initializer and is null until assigned, the same as the other list
    /// wrappers here.
    /// </summary>
    public class ListCredentialDetails
    {
        public List<CredentialDetails> _CredentialDetails { get; set; }
    }
    /// <summary>
    /// The property is spelled CustomrName while its key is customer_name. Code addressing the
    /// property must use that spelling.
    /// </summary>
    public class CustomerJobDetails
    {
        [Employee.Components.Names(Values = new string[] { "customer_name" })]
        public string CustomrName { get; set; }

        [Employee.Components.Names(Values = new string[] { "customer_no" })]
        public string CustomerNo { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_name" })]
        public string JobName { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_city" })]
        public string JobCity { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_state" })]
        public string JobState { get; set; }

        [Employee.Components.Names(Values = new string[] { "first_worked_date" })]
        public string FirstWorkedDate { get; set; }

        [Employee.Components.Names(Values = new string[] { "last_worked_date" })]
        public string LastWorkedDate { get; set; }

    }
    /// <summary>
    /// Holds the job rows carried by CustomerJobDetailsResponse. The list is null until assigned.
    /// </summary>
    public class ListCustomerJobDetails
    {
        public List<CustomerJobDetails> _CustomerJobDetails { get; set; }
    }

    /// <summary>
    /// Shares trade_name, location_name, phone_1 and the header and footer image keys with
    /// EmployeeW2. Both classes can therefore be filled from rows that carry the same column set.
    /// </summary>
    public class EmailConfigurationW2Details
    {
        [Employee.Components.Names(Values = new string[] { "trade_name" })]
        public string TradeName { get; set; }

        [Employee.Components.Names(Values = new string[] { "location_name" })]
        public string LocationName { get; set; }

        [Employee.Components.Names(Values = new string[] { "phone_1" })]
        public string Phone1 { get; set; }

        /// <summary>
        /// Brand_Name keeps its capitals, unlike most keys in this file. A case-sensitive match
        /// needs it exactly as written.
        /// </summary>
        [Employee.Components.Names(Values = new string[] { "Brand_Name" })]
        public string BrandName { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_address" })]
        public string EmailAddress { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_domain_name" })]
        public string EmailDomainName { get; set; }

        [Employee.Components.Names(Values = new string[] { "default_location_desc" })]
        public string DefaultLocationDesc { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_template_hdr_image" })]
        public string EmailTemplateHdrImage { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_template_ftr_image" })]
        public string EmailTemplateFtrImage { get; set; }

        [Employee.Components.Names(Values = new string[] { "brand_logo" })]
        public string BrandLogo { get; set; }

    }
    /// <summary>
    /// Each contact carries employee_id, corp_code and loc_code. A row can therefore be traced back
    /// to its employee and office without the enclosing response.
    /// </summary>
    public class EmergencyContactDetails
    {
        [Employee.Components.Names(Values = new string[] { "employee_emergency_contact_id" })]
        public string EmployeeEmergencyContactId { get; set; }

        [Employee.Components.Names(Values = new string[] { "loc_code" })]
        public string LocCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "corp_code" })]
        public string CorpCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "first_name" })]
        public string FirstName { get; set; }

        [Employee.Components.Names(Values = new string[] { "last_name" })]
        public string LastName { get; set; }

        [Employee.Components.Names(Values = new string[] { "middle_name" })]
        public string MiddleName { get; set; }

        [Employee.Components.Names(Values = new string[] { "relationship" })]
        public string Relationship { get; set; }

        [Employee.Components.Names(Values = new string[] { "phone_home" })]
        public string PhoneHome { get; set; }
                
        [Employee.Components.Names(Values = new string[] { "phone_work" })]
        public string PhoneWork { get; set; }

        [Employee.Components.Names(Values = new string[] { "phone_cell" })]
        public string PhoneCell { get; set; }

        [Employee.Components.Names(Values = new string[] { "employee_id" })]
        public string EmployeeId { get; set; }

    }
    /// <summary>
    /// The property _ListEmergencyContactsCriteria holds EmergencyContactDetails rows. Code
    /// reaching the contacts must use this property name.
    /// </summary>
    public class ListEmergencyContactsDetails
    {
        public List<EmergencyContactDetails> _ListEmergencyContactsCriteria { get; set; }
    }
    /// <summary>
    /// Derives from BaseResponse, so one object carries both the status fields and the employee
    /// data. Property names often differ from their keys, for example SSN reads social_security_no
    /// and Zip reads postal_code.
    /// </summary>
    public class EmployeeDetails : BaseResponse
    {
        [Employee.Components.Names(Values = new string[] { "social_security_no" })]
        public string SSN { get; set; }

        [Employee.Components.Names(Values = new string[] { "first_name" })]
        public string FirstName { get; set; }

        [Employee.Components.Names(Values = new string[] { "middle_name" })]
        public string MiddleName { get; set; }

        [Employee.Components.Names(Values = new string[] { "last_name" })]
        public string LastName { get; set; }
                
        [Employee.Components.Names(Values = new string[] { "address_1" })]
        public string Adress1 { get; set; }
                
        [Employee.Components.Names(Values = new string[] { "address_2" })]
        public string Adress2 { get; set; }

        [Employee.Components.Names(Values = new string[] { "city" })]
        public string City { get; set; }
                
        [Employee.Components.Names(Values = new string[] { "state" })]
        public string State { get; set; }

        [Employee.Components.Names(Values = new string[] { "postal_code" })]
        public string Zip { get; set; }

        /// <summary>
        /// This property shares the same single-space value with LocationAadress2, LocationCity,
        /// LocationState, LocationZip, PhoneNo, LocName and LocPhone. The attribute gives these
        /// eight properties no key that tells them apart.
        /// </summary>
        [Employee.Components.Names(Values = new string[] { " " })]
        public string LocationAadress1 { get; set; }

        [Employee.Components.Names(Values = new string[] { " " })]
        public string LocationAadress2 { get; set; }

        [Employee.Components.Names(Values = new string[] { " " })]
        public string LocationCity { get; set; }

        [Employee.Components.Names(Values = new string[] { " " })]
        public string LocationState { get; set; }

        [Employee.Components.Names(Values = new string[] { " " })]
        public string LocationZip { get; set; }

        [Employee.Components.Names(Values = new string[] { " " })]
        public string PhoneNo { get; set; }
                
        [Employee.Components.Names(Values = new string[] { "email" })]
        public string Email { get; set; }

        [Employee.Components.Names(Values = new string[] { "portal_password" })]
        public string PortalPassword { get; set; }

        [Employee.Components.Names(Values = new string[] { "portal_userid" })]
        public string PortalUserId { get; set; }
                
        [Employee.Components.Names(Values = new string[] { "employee_id" })]
        public string EmployeeId { get; set; }

        /// <summary>
        /// Weekday availability and the three shift flags are strings. Their accepted values are
        /// whatever the producer writes, and nothing here constrains them.
        /// </summary>
        [Employee.Components.Names(Values = new string[] { "mon_available" })]
        public string MonAvailable { get; set; }
                
        [Employee.Components.Names(Values = new string[] { "tue_available" })]
        public string TueAvailable { get; set; }

        [Employee.Components.Names(Values = new string[] { "wed_available" })]
        public string WedAvailable { get; set; }
                
        [Employee.Components.Names(Values = new string[] { "thu_available" })]
        public string ThuAvailable { get; set; }

        [Employee.Components.Names(Values = new string[] { "fri_available" })]
        public string FriAvailable { get; set; }

        [Employee.Components.Names(Values = new string[] { "sat_available" })]
        public string SatAvailable { get; set; }

        [Employee.Components.Names(Values = new string[] { "sun_available" })]
        public string SunAvailable { get; set; }

        [Employee.Components.Names(Values = new string[] { "day_shift" })]
        public string DayShift { get; set; }

        [Employee.Components.Names(Values = new string[] { "night_shift" })]
        public string NightShift { get; set; }

        [Employee.Components.Names(Values = new string[] { "overnight_shift" })]
        public string OvernightShift { get; set; }

        [Employee.Components.Names(Values = new string[] { "travel_distance" })]
        public string TravelDistance { get; set; }

        [Employee.Components.Names(Values = new string[] { " " })]
        public string LocName { get; set; }

        [Employee.Components.Names(Values = new string[] { " " })]
        public string LocPhone { get; set; }

        [Employee.Components.Names(Values = new string[] { "loc_code" })]
        public string LocCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "corp_code" })]
        public string CorpCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "end_work_date" })]
        public string EndWorkDate { get; set; }

        [Employee.Components.Names(Values = new string[] { "electronic_w2_consent" })]
        public string ElectronicW2Consent { get; set; }

        /// <summary>
        /// Format_Employee_Id keeps its capitals. It is separate from EmployeeId, which reads
        /// employee_id, so the two identifiers can hold different text.
        /// </summary>
        [Employee.Components.Names(Values = new string[] { "Format_Employee_Id" })]
        public string FormatEmployeeId { get; set; }

        /// <summary>
        /// Drops the calc_ prefix of its key, in the same way RecordTypeInd does in LoginDetails.
        /// </summary>
        [Employee.Components.Names(Values = new string[] { "calc_applicant_id" })]
        public string ApplicantId { get; set; }

        [Employee.Components.Names(Values = new string[] { "electronic_application_exist" })]
        public string ElectronicApplicationExist { get; set; }

        /// <summary>
        /// LastOfficeCorpCode and LastOfficeLocCode carry no Names attribute. A reflection lookup
        /// of the attribute on either of them returns nothing.
        /// </summary>
        public string LastOfficeCorpCode { get; set; }

        public string LastOfficeLocCode { get; set; }

        /// <summary>
        /// The unqualified Names resolves to Employee.Components.NamesAttribute because the class
        /// sits in that namespace. It is the same attribute as the fully qualified uses above, not
        /// the Customer one.
        /// </summary>
        [Names(Values = new string[] { "phone_1" })]
        public string Phone1 { get; set; }

        [Names(Values = new string[] { "phone_2" })]
        public string Phone2 { get; set; }

        [Names(Values = new string[] { "phone_mobile" })]
        public string PhoneMobile { get; set; }

        [Names(Values = new string[] { "text_to_cellphone" })]
        public string TexTtoCellphone { get; set; }

        [Names(Values = new string[] { "birth_date" })]
        public string BirthDate { get; set; }

    }
    /// <summary>
    /// One W2 row per year and office. YearW2 reads the plain key year, and the location and image
    /// fields repeat those of EmailConfigurationW2Details.
    /// </summary>
    public class EmployeeW2
    {
        [Employee.Components.Names(Values = new string[] { "year" })]
        public string YearW2 { get; set; }

        [Employee.Components.Names(Values = new string[] { "corp_code" })]
        public string CorpCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "loc_code" })]
        public string LocCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "location_name" })]
        public string LocationName { get; set; }

        [Employee.Components.Names(Values = new string[] { "phone_1" })]
        public string Phone1 { get; set; }

        [Employee.Components.Names(Values = new string[] { "trade_name" })]
        public string TradeName { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_template_hdr_image" })]
        public string EmailTemplateHdrImage { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_template_ftr_image" })]
        public string EmailTemplateFtrImage { get; set; }


    }
    /// <summary>
    /// Collects the W2 rows returned through GetEmployeeW2ListResponse. The list is null until
    /// assigned.
    /// </summary>
    public class EmployeeW2s
    {
        public List<EmployeeW2> _EmployeeW2s { get; set; }
    }
    /// <summary>
    /// Several keys differ from their property names: PostedDate reads format_posted_date,
    /// OfficeName reads location_name, JobCity reads physical_city, JobStateCode reads
    /// physical_state and JobPositionType reads job_position_type_desc.
    /// </summary>
    public class JobOpeningsDetails
    {

        [Employee.Components.Names(Values = new string[] { "job_opening_id" })]
        public string JobOpeningId { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_position" })]
        public string JobPosition { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_ref_code" })]
        public string JobRefCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "format_posted_date" })]
        public string PostedDate { get; set; }

        [Employee.Components.Names(Values = new string[] { "location_name" })]
        public string OfficeName { get; set; }

        [Employee.Components.Names(Values = new string[] { "physical_city" })]
        public string JobCity { get; set; }

        [Employee.Components.Names(Values = new string[] { "physical_state" })]
        public string JobStateCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_description" })]
        public string JobDescription { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_position_type_desc" })]
        public string JobPositionType { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_opening_detail_url" })]
        public string JobOpeningDetailURL { get; set; }                

        [Employee.Components.Names(Values = new string[] { "corp_code" })]
        public string CorpCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "loc_code" })]
        public string LocCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_address" })]
        public string Email { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_address_1" })]
        public string jobAddress1 { get; set; }

        [Employee.Components.Names(Values = new string[] { "update_coordinates_flag" })]
        public string updateCoordinatesFlag { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_postal_code" })]
        public string jobPostalCode { get; set; }

        /// <summary>
        /// Latitude, longitude and update_coordinates_flag are strings. Any distance calculation
        /// must parse the two coordinates to numbers first.
        /// </summary>
        [Employee.Components.Names(Values = new string[] { "job_latitude" })]
        public string jobLatitude { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_longitude" })]
        public string jobLongitude { get; set; }


    }
    public class ListJobOpeningsDetails
    {
        public List<JobOpeningsDetails> _JobOpeningsDetails { get; set; }
    }
    /// <summary>
    /// The lower-case loccode and corpcode properties still read loc_code and corp_code. The
    /// property casing has no effect on the key.
    /// </summary>
    public class LastWorkedOfficeDetails
    {
        [Employee.Components.Names(Values = new string[] { "location_name" })]
        public string LocationName { get; set; }

        [Employee.Components.Names(Values = new string[] { "last_worked_date" })]
        public string LastWorkedDate { get; set; }

        [Employee.Components.Names(Values = new string[] { "loc_code" })]
        public string loccode { get; set; }

        [Employee.Components.Names(Values = new string[] { "corp_code" })]
        public string corpcode { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_address" })]
        public string EmailAddress { get; set; }

        [Employee.Components.Names(Values = new string[] { "physical_state" })]
        public string PhysicalState { get; set; }

        [Employee.Components.Names(Values = new string[] { "office_type_name" })]
        public string OfficeTypeName { get; set; }

    }
    /// <summary>
    /// Holds the office rows wrapped by LastWorkedOfficesResponse. The list is null until assigned.
    /// </summary>
    public class LastWorkedOffices
    {
        public List<LastWorkedOfficeDetails> _LastWorkedOffices { get; set; }
    }
    /// <summary>
    /// A second list of CheckDetails, exposed as _ListChecks. It is separate from
    /// ListChecksDetails, which is the class ChecksResponse wraps.
    /// </summary>
    public class ListChecks
    {
        public List<CheckDetails> _ListChecks { get; set; }
    }
    /// <summary>
    /// Links an employee position row to a job position through two distinct ids, plus a
    /// description.
    /// </summary>
    public class PositionDetails
    {
        [Employee.Components.Names(Values = new string[] { "employee_position_id" })]
        public string EmployeePositionId { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_position_id" })]
        public string JobPositionId { get; set; }

        [Employee.Components.Names(Values = new string[] { "position_desc" })]
        public string PositionDesc { get; set; }

    }
    /// <summary>
    /// Holds the position rows wrapped by PositionDetailsResponse. The list is null until assigned.
    /// </summary>
    public class ListPositionDetails
    {
        public List<PositionDetails> _PositionDetails { get; set; }
    }
    /// <summary>
    /// Uses the same four keys as Customer.Components.CustomerDetails, but tags them with the
    /// Employee attribute. It also inherits the Employee BaseResponse status fields, which
    /// CustomerDetails lacks.
    /// </summary>
    public class TestDetails : BaseResponse
    {

        [Employee.Components.Names(Values = new string[] { "customer_no" })]
        public string CustomerNO { get; set; }

        [Employee.Components.Names(Values = new string[] { "corp_code" })]
        public string CorpCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "loc_code" })]
        public string locCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "customer_name" })]
        public string CustomerName { get; set; }
    }
    /// <summary>
    /// WorkOrderNo and FormatWorkOrderNo come from different keys and are kept side by side.
    /// CustomerJobName reads job_name and AvailablePositions reads positions_available.
    /// </summary>
    public class WorkOrderDetails
    {
        [Employee.Components.Names(Values = new string[] { "location_name" })]
        public string LocationName { get; set; }

        [Employee.Components.Names(Values = new string[] { "position_name" })]
        public string PositionName { get; set; }

        [Employee.Components.Names(Values = new string[] { "work_order_no" })]
        public string WorkOrderNo { get; set; }

        [Employee.Components.Names(Values = new string[] { "format_work_order_no" })]
        public string FormatWorkOrderNo { get; set; }

        [Employee.Components.Names(Values = new string[] { "work_start_date" })]
        public string WorkStartDate { get; set; }

        [Employee.Components.Names(Values = new string[] { "work_time" })]
        public string WorkTime { get; set; }

        [Employee.Components.Names(Values = new string[] { "days_requested" })]
        public string DaysRequested { get; set; }

        [Employee.Components.Names(Values = new string[] { "hours_requested" })]
        public string HoursRequested { get; set; }

        [Employee.Components.Names(Values = new string[] { "customer_name" })]
        public string CustomerName { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_name" })]
        public string CustomerJobName { get; set; }

        [Employee.Components.Names(Values = new string[] { "customer_job_address" })]
        public string CustomerJobAddress { get; set; }

        [Employee.Components.Names(Values = new string[] { "job_description" })]
        public string JobDescription { get; set; }

        [Employee.Components.Names(Values = new string[] { "positions_available" })]
        public string AvailablePositions { get; set; }

        [Employee.Components.Names(Values = new string[] { "corp_code" })]
        public string CorpCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "loc_code" })]
        public string LocCode { get; set; }

        [Employee.Components.Names(Values = new string[] { "email_address" })]
        public string Email { get; set; }
        
    }
    /// <summary>
    /// Holds the work order rows wrapped by WorkOrdersResponse. The list is null until assigned.
    /// </summary>
    public class ListWorkOrderDetails
    {
        public List<WorkOrderDetails> _WorkOrderDetails { get; set; }
    }
    #endregion
}
namespace WELRETRO.Shared.Models.Response.Customer
{
    /// <summary>
    /// Writes the CustomerDetails type with its full namespace and holds one customer rather than a
    /// list.
    /// </summary>
    public class CustomerResponse
    {
        public WELRETRO.Shared.Models.Response.Customer.Components.CustomerDetails _CustomerDetails { get; set; }
    }
}

namespace WELRETRO.Shared.Models.Response.Customer.Components
{
    /// <summary>
    /// Carries only totalResult, with no ResponseCode or ErrorMessage. CustomerDetails does not
    /// derive from it.
    /// </summary>
    public class	BaseResponse
    {
        public	string	totalResult	{get;set;}
    }
    
    /// <summary>
    /// A separate attribute type from Employee.Components.NamesAttribute. A reflection search for
    /// one type does not return uses of the other.
    /// </summary>
    public class	NamesAttribute	:	Attribute
    {
        public	string[]	Values	{	get;	set;	}
    }

    #region LfPortal
    /// <summary>
    /// Each key is tagged explicitly with Customer.Components.Names, so only a search for the
    /// Customer attribute type finds these mappings.
    /// </summary>
    public class CustomerDetails
    {
        [Customer.Components.Names(Values = new string[] { "customer_no" })]
        public string CustomerNO { get; set; }

        [Customer.Components.Names(Values = new string[] { "corp_code" })]
        public string CorpCode { get; set; }

        [Customer.Components.Names(Values = new string[] { "loc_code" })]
        public string locCode { get; set; }

        [Customer.Components.Names(Values = new string[] { "customer_name" })]
        public string CustomerName { get; set; }
    }
    #endregion
}
