/*
 * Wraps site inspection access rows in the BaseResponse from Models.Common.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.Mobile.Components;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.New.Response.Mobile
{
    public class SiteInspectionAllowedtoAccessResponse : BaseResponse
    {
        /// <summary>
        /// XmlElement writes each item as a repeated SiteInspectionAllowedtoAccess element, with no
        /// wrapping list element.
        /// </summary>
        [XmlElement("SiteInspectionAllowedtoAccess")]
        public List<SiteInspectionAllowedtoAccess> SiteInspectionAllowedtoAccess { get; set; }
    }
}
