/*
 * Wraps one GetPaymentMethodsCriteria in the Criteria property; it has no base class, and Criteria
 * is null until assigned.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class GetPaymentMethodsRequest 
    {
        public GetPaymentMethodsCriteria Criteria { get; set; }
    }
}
