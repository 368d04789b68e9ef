/*
 * Wraps one ProcessPaymentCriteria in the Criteria property, which is null until assigned.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class ProcessPaymentRequest
    {        
        public ProcessPaymentCriteria Criteria { get; set; }
    }
}
