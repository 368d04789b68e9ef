using System;

namespace WELRETRO.Shared.Models.Request.LF_Portal.Components
{
    /// <summary>
    /// Portal login criteria; each property lists its snake_case name through the Names attribute.
    /// </summary>
    public class LoginCriteria : BaseCriteria
    {
        #region Properties

        /// <summary>
        /// return LF Portal User Id
        /// </summary>
        [Names(Values = new string[] { "lf_portal_user_id" })]
        public string LfPortalUserId { get; set; }

        /// <summary>
        /// return Unique Id
        /// </summary>
        [Names(Values = new string[] { "unique_id" })]
        public string UniqueId { get; set; }

        /// <summary>
        /// return Portal User Id
        /// </summary>
        [Names(Values = new string[] { "portal_userid" })]
        public string PortalUserId { get; set; }


        /// <summary>
        /// return Portal Password
        /// </summary>
        [Names(Values = new string[] { "portal_password" })]
        public string PortalPassword { get; set; }

        /// <summary>
        /// Record Type Ind
        /// </summary>
        [Names(Values = new string[] { "record_type_ind" })]
        public string RecordTypeInd { get; set; }
        #endregion

    }
}
