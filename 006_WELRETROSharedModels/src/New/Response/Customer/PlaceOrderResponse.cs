/*
 * Extends BaseResponse with a list of PlaceOrderOutput entries, each holding a pending order id in
 * raw and formatted form.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using WELRETRO.Shared.Models.New.Response.Customer.Components;
    using System.Collections.Generic;

    public class PlaceOrderResponse : BaseResponse
    {
        public List<PlaceOrderOutput> PlaceOrderOutputList { get; set; }
    }
}
