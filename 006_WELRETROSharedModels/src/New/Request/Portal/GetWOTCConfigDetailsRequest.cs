/*
 * Request holding a single ApplicantID string and nothing else.
 */
namespace WELRETRO.Shared.Models.New.Request.Portal
{
    public class GetWOTCConfigDetailsRequest
    {
        public string ApplicantID { get; set; }
    }
}
