/*
 * Newer BaseResponse carrying a list of agent remote-support details, each holding a client id
 * string and a secret id string.
 */
using WELRETRO.Shared.Models.New.Response.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.SupportIT
{
    public class GetAgentRemoteSupportDetailsResponse : BaseResponse
    {
        public List<GetAgentRemoteSupportDetails> AgentDetailsList { get; set; }
    }
    public class GetAgentRemoteSupportDetails
    {
        public string gotoassist_client_id { get; set; }
        public string gotoassist_secret_id { get; set; }
    }
}
