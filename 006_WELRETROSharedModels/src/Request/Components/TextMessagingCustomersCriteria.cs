/*
 * Filter and message criteria for texting customers: location and staff, a target, enum choices
 * for contact type, customer status, dispatch and timekeeping, string filters for sales group,
 * industry and several date and amount ranges, and the message itself with a send flag.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class TextMessagingCustomersCriteria
    {
        /// <summary>
        /// All is the first member of each enum here, so its value is 0, and an unassigned enum
        /// property reads as All; a new criteria object has ContactType All and CustomerStatus All.
        /// </summary>
        public enum ContactTypeOptions
        {
            All,
            SalesContact,
            AccountsPayable,
            ReportTo,
            /// <summary>
            /// The values run from All=0 to AllHoursApproveBy=4; inserting or reordering members
            /// shifts them wherever the integer form is stored or sent.
            /// </summary>
            AllHoursApproveBy
        }

        public enum CustomerStatusOptions
        {
            All,
            Active,
            Inactive
        }

        public enum EmployeeDispatchOptions
        {
            All,
            Paper,
            Electronic,
            LFConnect,
            EmailText
        }

        public enum CustomerTimekeepingOptions
        {
            All,
            Paper,
            Electronic,
            ByCustomer
        }

        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LocationStaffId { get; set; }

        public string Target { get; set; }
        public ContactTypeOptions ContactType { get; set; }
        public CustomerStatusOptions CustomerStatus { get; set; }
        public string SalesGroupId { get; set; }
        public string SalesGroupName { get; set; }
        public string IndustryCategoryId { get; set; }
        public string IndustryCategoryDescription { get; set; }

        public string CreationDateFrom { get; set; }
        public string CreationDateTo { get; set; }

        public string ActivityDateFrom { get; set; }
        public string ActivityDateTo { get; set; }

        public string InactivityDateFrom { get; set; }
        public string InactivityDateTo { get; set; }

        public string SalesDateFrom { get; set; }
        public string SalesDateTo { get; set; }

        public string LastServicedDateFrom { get; set; }
        public string LastServicedDateTo { get; set; }

        public string WorkDateFrom { get; set; }
        public string WorkDateTo { get; set; }

        /// <summary>
        /// Amounts and counts are strings, so they must be parsed before they are compared.
        /// </summary>
        public string SalesAmount { get; set; }
        public string TimesInvoiced { get; set; }

        public string SalesAmountFrom { get; set; }
        public string SalesAmountTo { get; set; }

        public EmployeeDispatchOptions EmployeeDispatch { get; set; }
        public CustomerTimekeepingOptions CustomerTimekeeping { get; set; }

        public string Message { get; set; }
        public string ShouldSend { get; set; }
    }
}
