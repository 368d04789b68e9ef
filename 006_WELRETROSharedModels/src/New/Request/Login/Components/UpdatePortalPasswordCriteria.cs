/*
 * Carries old and new passwords, the portal user id and location codes for a password change;
 * RecordTypeInd is a string code, not an enum.
 */
namespace WELRETRO.Shared.Models.New.Request.Login.Components
{
    public class UpdatePortalPasswordCriteria
    {
        public string OldPassword { get; set; }

        public string NewPassword { get; set; }

        public string UserPortalId { get; set; }

        public string LocCode { get; set; }

        public string CorpCode { get; set; }

        /// <summary>
        /// 0=CustomerContact, 
        /// 1=medicaldoctor(xmldb), 
        /// 1=employee(ODBC)
        /// 1=therapyreferringmedicaldoctors(xmldb)
        /// </summary>
        public string RecordTypeInd { get; set; }
    }
}
