using System.ComponentModel;
using System.Linq;

namespace WELRETRO.Shared.Models.Request.Components
{
    /// <summary>
    /// Represents the entity calling the LookupGuard-related job; when calling the VALIDATE_WORK_ORDER_HEADER use case,
    /// this indicates where the work order is originating from, namely Provide Work Order screen in ZalreRo, Dispatch Window or ASAPPS Work Order Integration; IMPORTANT NOTOTE: Changing the DescriptionAttribute values will break the Enumeration lookup
    /// takes priority over entity type criteria
    /// </summary>
    public enum EnumCaller
    {
        // VALIDATE
        [Description("CUSTOMER")]
        VALIDATE_WORK_ORDER_CUSTOMER,

        /// <summary>
        /// The Description text is the lookup key. Member names and order may change, but the
        /// Description strings must not.
        /// </summary>
        [Description("CUSTOMER_JOB")]
        VALIDATE_WORK_ORDER_CUSTOMER_JOB,

        [Description("EMPLOYEE")]
        VALIDATE_WORK_ORDER_EMPLOYEE,

        /// <summary>
        /// This caller also signals where a work order originates.
        /// </summary>
        [Description("WORK_ORDER_HEADER")]
        VALIDATE_WORK_ORDER_HEADER,

        // PICKERS
        [Description("STATE_CODES")]
        PICKER_STATE_CODES,

        /// <summary>
        /// The picker entries share one Description namespace with the validate entries, so every
        /// Description must stay unique.
        /// </summary>
        [Description("MARKETING_SOURCE")]
        PICKER_MARKETING_SOURCE,

        [Description("INDUSTRY_CATEGORIES")]
        PICKER_INDUSTRY_CATEGORIES,

        [Description("CORPORATION")]
        PICKER_CORPORATION,

        [Description("LOCATION_INFO")]
        PICKER_LOCATION_INFO,

        [Description("LOCATION_STAFF")]
        PICKER_LOCATION_STAFF,

        [Description("CUSTOMER_CONTACTS")]
        PICKER_CUSTOMER_CONTACTS,

        [Description("PAYROLL_PERIODS")]
        PICKER_PAYROLL_PERIODS,

        [Description("CUSTOMER_JOBS")]
        PICKER_CUSTOMER_JOBS,

        [Description("INTERACTION_TYPES")]
        PICKER_INTERACTION_TYPES,

        [Description("BUSINESS_RULES")]
        PICKER_BUSINESS_RULES,

        /// <summary>
        /// New callers go at the end with a distinct Description.
        /// </summary>
        [Description("REMINDER_MINUTES")]
        PICKER_REMINDER_MINUTES
    }
}
