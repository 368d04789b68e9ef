/*
 * Wraps support ticket access rows in the BaseResponse from Models.Common.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.Mobile.Components;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.New.Response.Mobile
{
    public class ViewSupportTicketsResponse : BaseResponse
    {
        /// <summary>
        /// XmlElement writes each item as a repeated ViewSupportTicketsAllowedtoAccess element,
        /// with no wrapping list element.
        /// </summary>
        [XmlElement("ViewSupportTicketsAllowedtoAccess")]
        public List<ViewSupportTicketsAllowedtoAccess> ViewSupportTicketsAllowedtoAccess { get; set; }
    }
}
