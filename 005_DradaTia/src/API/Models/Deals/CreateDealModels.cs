/*
 * Pairs the vendor deal payload wrappers with the outward create-job exchange. CreateDealInput and
 * CreateDealOutput nest a DealRequest or DealOutput under a deal property.
 * CreateCustomerJobRequest carries job attributes as strings, and CreateCustomerJobResponse
 * returns a DealResponse with the vendor job id.
 */
using DradaTia.API.Models.Account;
using LFBaseClient.Models;

namespace DradaTia.API.Models.Deals
{
    /// <summary>
    /// Wrapper class to create active Campaign API input JSON data
    /// </summary>
    public class CreateDealInput
    {
        public DealRequest deal { get; set; }
    }

    public class CreateDealOutput
    {
        public DealOutput deal { get; set; }
    }

    public class CreateCustomerJobRequest : BaseRequest
    {
        public string VendorJobContactId { get; set; }
        public string VendorCustomerNo { get; set; }
        public string JobDescription { get; set; }
        public string CurrencyInd { get; set; }
        public string DealGroupId { get; set; }
        public string DealOwnerId { get; set; }
        public string DealStageId { get; set; }
        /// <summary>
        /// JobValue is text, while DealRequest.value is a long, so any value passed on must be a
        /// whole number after conversion.
        /// </summary>
        public string JobValue { get; set; }
        public string JobName { get; set; }
        public string CreationDate { get; set; }
        public string LastServicedDate { get; set; }
        public string LastServicedLocation { get; set; }
        public string VendorCustomerJobId { get; set; }
        public string IsActive { get; set; }
        public string CustomerJobId { get; set; }
    }

    public class CreateCustomerJobResponse : BaseResponse
    {
        [ResponseType()]
        public DealResponse CustomerJob { get; set; }
    }
}
