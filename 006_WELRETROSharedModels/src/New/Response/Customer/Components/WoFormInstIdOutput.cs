/*
 * Wraps a single string identifier whose Names attribute lists the name wo_form_inst_id.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;

    public class WoFormInstIdOutput
    {
        [Names(Values = new string[] { "wo_form_inst_id" })]
        public string WoFormInstId { get; set; }
    }
}
