/*
 * Describes one sales group with its name, address, phone, codes, id, creation date and status,
 * all as strings.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    public class SalesGroup
    {
        public string SalesGroupName { get; set; }
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PhoneNo { get; set; }
        /// <summary>
        /// Company and location codes are strings here, unlike the integer pair in CorpLocInfo.
        /// </summary>
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string SalesGroupId { get; set; }
        public string CreationDate { get; set; }
        public string StatusInd { get; set; }
    }
}
