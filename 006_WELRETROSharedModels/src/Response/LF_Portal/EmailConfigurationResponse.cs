/*
 * Wraps one EmailConfigurationDetails object and, unlike the BaseResponse subclasses, derives from
 * no base class.
 */
using WELRETRO.Shared.Models.Response.LF_Portal.Components;

namespace WELRETRO.Shared.Models.Response.LF_Portal
{
    public class EmailConfigurationResponse
    {
        public EmailConfigurationDetails _EmailConfigurationDetails { get; set; }
    }
}
