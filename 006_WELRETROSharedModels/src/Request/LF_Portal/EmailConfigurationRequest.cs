/*
 * A standalone wrapper around one EmailConfigurationCriteria, null until assigned.
 */
namespace WELRETRO.Shared.Models.Request.LF_Portal
{
    public class EmailConfigurationRequest
    {
        public Components.EmailConfigurationCriteria _EmailConfigurationCriteria { get; set; }
    }
}
