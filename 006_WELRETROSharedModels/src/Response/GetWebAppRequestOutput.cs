/*
 * Extends BaseResponse with snake_case string fields for a web app request: its id, caller
 * indicator, corporation and location codes, a hide-source flag, requested time, staff id and
 * three additional info slots; none are parsed here.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class GetWebAppRequestOutput : BaseResponse
    {
        public string web_app_request_id { get; set; }
        public string caller_ind { get; set; }
        public string corp_code { get; set; }
        public string loc_code { get; set; }
        public string hide_source_url { get; set; }
        public string requested_time { get; set; }
        public string location_staff_id { get; set; }
        public string additional_info_1 { get; set; }
        public string additional_info_2 { get; set; }
        public string additional_info_3 { get; set; }
    }
}
