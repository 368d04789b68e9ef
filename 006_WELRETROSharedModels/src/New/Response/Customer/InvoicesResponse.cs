    /*
     * Extends BaseResponse with the list of InvoiceOutput summary rows. The list is null until
     * assigned because it has no initializer.
     */
    namespace WELRETRO.Shared.Models.New.Response.Customer
    {
        using WELRETRO.Shared.Models.New.Response.Customer.Components;
        using WELRETRO.Shared.Models.New.Response.Common;
        using System.Collections.Generic;

        public class InvoicesResponse : BaseResponse
        {
            public List<InvoiceOutput> InvoiceOutputList { get; set; }
        }
    }
