    /*
     * Holds a pending order identifier in both its raw and formatted string forms.
     */
    namespace WELRETRO.Shared.Models.New.Response.Customer.Components
    {
        public class PlaceOrderOutput
        {
            public string PendingOrderID { get; set; }

            public string FormattedPendingOrderID { get; set; }
        }
    }
