/*
 * Login record that uses the newer BaseResponse status fields, so ResponseCode starts as Success.
 * Each property is tagged with a snake_case source name such as unique_id or portal_email, except
 * WebAppRequestID, which has none. Every value, including indicators such as active_ind, is a
 * string.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.Login.Components
{
    public class LoginDetails : BaseResponse
    {
        [Names(Values = new string[] { "unique_id" })]
        public string UniqueId { get; set; }

        [Names(Values = new string[] { "unique_id_short" })]
        public string UniqueIdShort { get; set; }

        [Names(Values = new string[] { "lf_portal_user_id" })]
        public string LfPortalUserId { get; set; }

        [Names(Values = new string[] { "portal_userid" })]
        public string PortalUserId { get; set; }

        [Names(Values = new string[] { "record_type_ind" })]
        public string RecordTypeInd { get; set; }

        [Names(Values = new string[] { "temp_password" })]
        public string TempPassword { get; set; }

        [Names(Values = new string[] { "active_ind" })]
        public string ActiveInd { get; set; }
        public string WebAppRequestID { get; set; }
        [Names(Values = new string[] { "portal_email" })]
        public string PortalEmail { get; set; }
    }
}
