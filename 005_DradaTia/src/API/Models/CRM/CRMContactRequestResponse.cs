using LFBaseClient.Models;

namespace DradaTia.API.Models.CRM
{
    /// <summary>
    /// Syncs one ZalreRo entity to the CRM; EntityType takes values such as the CRMConstants
    /// entity names.
    /// </summary>
    public class SyncZalreRoEntityCRMRequest : BaseRequest
    {
        public int VendorId { get; set; }
        public string EntityType { get; set; }
        public string EntityValue { get; set; }
        public string ZalreRoDSN { get; set; }
        public string ZalreRoDSNUserid { get; set; }
        public string ZalreRoDSNPassword { get; set; }
    }
    public class SyncZalreRoEntityCRMResponse : BaseResponse
    {
        public string SuccessDescription { get; set; }
        public int VendorId { get; set; }
    }

    /// <summary>
    /// Ids go as strings, customer and contact ids kept apart as vendor and ZalreRo lists.
    /// </summary>
    public class SyncZalreRoIdsToCRMRequest : BaseRequest
    {
        public string CustomerVendorIds { get; set; }
        public string CustomerZalreRoIds { get; set; }
        public string CustomerContactVendorIds { get; set; }
        public string CustomerContactZalreRoIds { get; set; }
        public string ZalreRoDSN { get; set; }
        public string ZalreRoDSNUserid { get; set; }
        public string ZalreRoDSNPassword { get; set; }
    }
    public class SyncZalreRoIdsToCRMResponse : BaseResponse
    {
        /// <summary>
        /// Both properties carry ResponseType and hold the customer and contact ids that did not
        /// sync.
        /// </summary>
        [ResponseType]
        public string CustomerUnsyncIds { get; set; }
        [ResponseType]
        public string CustomerContactUnsyncIds { get; set; }
    }
}
