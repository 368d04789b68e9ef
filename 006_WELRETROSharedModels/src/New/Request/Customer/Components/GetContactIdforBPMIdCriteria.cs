/*
 * Lookup inputs for a contact id: an email plus a form id and form indicator, all strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class GetContactIdforBPMIdCriteria
    {
        public string Email { get; set; }
        public string FormID { get; set; }
        public string FormIndicator { get; set; }
    }
}
