/*
 * Selects remote support details for one agent id.
 */
namespace WELRETRO.Shared.Models.New.Request.SupportIT
{
    public class GetAgentRemoteSupportDetailsRequest
    {
        public string AgentID { get; set; }
    }
}
