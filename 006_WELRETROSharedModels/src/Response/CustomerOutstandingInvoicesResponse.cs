/*
 * Extends BaseResponse with OutstandingInvoices items, each written by XmlSerializer as a repeated
 * CustomerInvoiceDetails element with no wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerOutstandingInvoicesResponse : BaseResponse
    {
        [XmlElement("CustomerInvoiceDetails")]
        public OutstandingInvoices[] CustomerInvoiceDetails { get; set; }
    }
}
