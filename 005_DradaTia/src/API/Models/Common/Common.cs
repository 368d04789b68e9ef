namespace DradaTia.API.Models.Common
{
    /// <summary>
    /// Names the vendor endpoint, its password, the sync id and the table a ZalreRo sync runs
    /// against.
    /// </summary>
    public class ZalreRoSyncRequest
    {
        public string VendorEndpoint { get; set; }
        public string APIPassword { get; set; }
        public int VendorSyncId { get; set; }
        public string TableName { get; set; }
    }

    /// <summary>
    /// Carries back the ZalreRo sync id as a string.
    /// </summary>
    public class ZalreRoSyncResponse : BaseResponse
    {
        public string ZalreRoSyncId { get; set; }
    }
}
