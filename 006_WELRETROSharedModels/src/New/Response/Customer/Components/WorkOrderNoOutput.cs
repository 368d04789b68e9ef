/*
 * Holds one work order number in raw and string forms, plus a total record count, each tagged with
 * a Names attribute.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;

    public class WorkOrderNoOutput
    {
        [Names(Values = new string[] { "work_order_no" })]
        public string WorkOrderNo { get; set; }

        [Names(Values = new string[] { "work_order_no_string" })]
        public string WorkOrderNoString { get; set; }

        /// <summary>
        /// The listed name is spelled total_Records with a capital R.
        /// </summary>
        [Names(Values = new string[] { "total_Records" })]
        public string totalRecords { get; set; }
    }
}
