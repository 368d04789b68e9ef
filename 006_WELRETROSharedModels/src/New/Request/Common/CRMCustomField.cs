/*
 * Id and name pair for one CRM custom field, also used as a base class by the CRM contact and job
 * requests.
 */
namespace WELRETRO.Shared.Models.New.Request.Common
{
    public class CRMCustomField
    {
        public string CustomFieldId { get; set; }
        public string CustomFieldName { get; set; }
    }
}
