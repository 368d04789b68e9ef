/*
 * Returns portal settings as a BaseResponse list of named values, each with a data type indicator.
 */
namespace WELRETRO.Shared.Models.New.Response.Portal
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using System.Collections.Generic;

    public class GetPortalSettingsResponse : BaseResponse
    {
        public List<PortalSetting> PortalSettingList { get; set; }
    }

    public class PortalSetting
    {
        public string setting_name { get; set; }

        /// <summary>
        /// The setting value is stored as text, with setting_datatype_ind kept beside it as a
        /// separate string.
        /// </summary>
        public string setting_datatype_ind { get; set; }

        public string setting_value { get; set; }
    }
}
