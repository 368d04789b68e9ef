/*
 * Extends the LF_Portal BaseCriteria with old and new passwords, the portal user id, corp and
 * location codes and an employee id, all held as strings.
 */
namespace WELRETRO.Shared.Models.Request.LF_Portal.Components
{
    public class UpdatePortalPasswordCriteria: BaseCriteria
    {
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public string UserPortalId { get; set; }
        public string LocCode { get; set; }
        public string CorpCode { get; set; }
        public string EmployeeId { get; set; }
    }
}
