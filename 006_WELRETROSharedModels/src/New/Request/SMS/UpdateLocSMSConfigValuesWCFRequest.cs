/*
 * Location SMS settings added to WCFBaseRequest: target corp and location codes, a staff id and
 * login corp and location codes, employee and customer footer messages, a message limit, a
 * threshold percentage and two undelivered-message opt-out settings. Every value, the numeric ones
 * included, is a string.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.SMS
{
    public class UpdateLocSMSConfigValuesWCFRequest : WCFBaseRequest
    {
        public string SMSCorpCode { get; set; }
        public string SMSLocCode { get; set; }
        public string SMSLocationStaffID { get; set; }
        public string SMSLoginCorpCode { get; set; }
        public string SMSLoginLocCode { get; set; }
        public string EmployeeFooterMessage { get; set; }
        public string CustomerFooterMessage { get; set; }
        public string MaxMessagesLimit { get; set; }
        public string ThresholdPct { get; set; }
        public string UndeliveredCounttoOptOut { get; set; }
        public string UndeliveredOptOutDays { get; set; }
    }
}
