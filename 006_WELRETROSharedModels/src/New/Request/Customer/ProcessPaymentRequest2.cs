/*
 * Wraps one ProcessPaymentCriteria2, the variant without PortalPaymentID, in the Criteria
 * property.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class ProcessPaymentRequest2
    {        
        public ProcessPaymentCriteria2 Criteria { get; set; }
    }
}
