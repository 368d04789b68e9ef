/*
 * Describes the create-contact exchange. The request carries contact details and links as strings
 * on top of the base request, and the response returns a ContactResponse holding the vendor
 * contact id.
 */
using LFBaseClient.Models;

namespace DradaTia.API.Models.Contact
{
    public class CreateCustomerContactRequest : BaseRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        /// <summary>
        /// CustomerContactId and VendorCustomerContactId are separate fields, and only the vendor
        /// one comes back in ContactResponse.
        /// </summary>
        public string CustomerContactId { get; set; }
        public string PhoneExt { get; set; }
        public string LastServicedDate { get; set; }
        public string LastServicedLocation { get; set; }
        public string VendorCustomerContactId { get; set; }
        /// <summary>
        /// IsActive is text here, as it is in the customer and job requests.
        /// </summary>
        public string IsActive { get; set; }
        public string VendorCustomerNo { get; set; }
        public string Title { get; set; }
        public string ListIds { get; set; }
        public string ContactType { get; set; }
    }

    public class CreateCustomerContactResponse : BaseResponse
    {
        [ResponseType()]
        public ContactResponse Contact { get; set; }
    }
}
