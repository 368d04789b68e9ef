/*
 * Identifies one document by id, together with contact, customer, location and staff ids.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class GetDocumentDetailRequest
    {
        public string CustomerContactId { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LocationStaffID { get; set; }
        public string CustomerNo { get; set; }
        public string DocumentId { get; set; }
    }
}
