/*
 * Describes the create-customer exchange. CreateCustomerRequest carries every customer attribute
 * as text on top of the base request, and CreateCustomerResponse returns the created customer as
 * an AccountResponse, which holds only VendorCustomerNo. These classes do no parsing or
 * validation, so dates, amounts and flags stay strings until other code converts them.
 */
using LFBaseClient.Models;

namespace DradaTia.API.Models.Account
{
    public class CreateCustomerRequest : BaseRequest
    {
        public string CustomerName { get; set; }
        /// <summary>
        /// AccountOwnerId is a string, but AccountRequest.owner is a long, so a non-numeric owner
        /// id cannot be carried into that payload.
        /// </summary>
        public string AccountOwnerId { get; set; }
        public string Website { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string PhoneNumber { get; set; }
        public string AnnualRevenueRange { get; set; }
        public string AnnualRevenueAmt { get; set; }
        public string PrimaryIndustry { get; set; }
        public string AnnualHoursBilled { get; set; }
        public string LifetimeRevenueAmt { get; set; }
        public string LifetimeHoursBilled { get; set; }
        public string MarketingSource { get; set; }
        public string CustomerNo { get; set; }
        public string LastServicedDate { get; set; }
        public string LastServicedLocation { get; set; }
        public string PrimaryOffice { get; set; }
        public string CreationDate { get; set; }
        public string LifetimeRevenueRange { get; set; }
        public string AnnualNumberOfEmployees { get; set; }
        public string LifetimeNumberOfEmployees { get; set; }
        public string VendorCustomerNo { get; set; }
        /// <summary>
        /// IsActive is text, not a bool; how its value is read is left to the caller.
        /// </summary>
        public string IsActive { get; set; }
    }

    public class CreateCustomerResponse : BaseResponse
    {
        [ResponseType()]
        public AccountResponse Customer { get; set; }
    }
}
