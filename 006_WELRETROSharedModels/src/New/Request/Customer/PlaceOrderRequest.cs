/*
 * Wraps a single PlaceOrderCriteria under the PlaceOrderCriteria property.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class PlaceOrderRequest
    {
        public Components.PlaceOrderCriteria PlaceOrderCriteria { get; set; }
    }
}
