/*
 * Looks up a login user by access id or token, with nested enums choosing the record type and the
 * lookup mode.
 */
namespace WELRETRO.Shared.Models.New.Request.Login.Components
{
    public class GetLoginUserFromEmailOrPhoneRequest
    {
        public string AccessID { get; set; }
        public RecordTypeInd RecordType { get; set; }
        public string Token { get; set; }
        public LoginUserFromEmailOrPhoneType LoginUserFromEmailOrPhone { get; set; }

        public enum LoginUserFromEmailOrPhoneType
        {
            Email = 0,
            Phone = 1,
            ByToken = 2
        }

        public enum RecordTypeInd
        {
            CustomerContact = 0,
            Employee = 1,
            /// <summary>
            /// Candidate shares value 0 with CustomerContact, so once stored the two cannot be told
            /// apart.
            /// </summary>
            Candidate = CustomerContact
        }
    }
}
