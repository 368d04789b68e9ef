/*
 * Wraps site inspection notify-staff rows in the BaseResponse from Models.Common.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.Mobile.Components;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.New.Response.Mobile
{
    public class GetSiteInspectionNotifyStaffDetailsResponse : BaseResponse
    {
        /// <summary>
        /// XmlElement writes each list item as a repeated GetSiteInspectionNotifyStaffDetails
        /// element directly under the response, with no wrapping array element.
        /// </summary>
        [XmlElement("GetSiteInspectionNotifyStaffDetails")]
        public List<GetSiteInspectionNotifyStaffDetails> GetSiteInspectionNotifyStaffDetails { get; set; }
    }
}
