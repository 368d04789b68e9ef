/*
 * Models a contact lookup. The request adds only Id to the base request, and the response can
 * return both a list of contacts and a single Id; each contact carries a first name, last name,
 * email and phone.
 */
using System.Collections.Generic;
using LFBaseClient.Models;

namespace DradaTia.API.Models.Contact
{
    public class GetContactRequest : BaseRequest
    {
        public string Id { get; set; }
    }

    public class GetContactResponse : BaseResponse
    {
        [ResponseType()]
        public List<Contact> Contacts { get; set; }

        [ResponseType()]
        public string Id { get; set; }
    }

    public class Contact
    {
        [ResponseType()]
        public string FirstName { get; set; }

        [ResponseType()]
        public string LastName { get; set; }

        [ResponseType()]
        public string Email { get; set; }
        
        [ResponseType()]
        public string Phone { get; set; }
    }
}
