/*
 * Holds location SMS settings, all as strings: employee and customer footer messages, remaining
 * and maximum message counts, a threshold percentage, undelivered opt-out count and days, and an
 * edit permission.
 */
namespace WELRETRO.Shared.Models.New.Response.SMS
{
    public class SMSLocConfigValues
    {
        public string EmployeeFooterMessage { get; set; }
        public string CustomerFooterMessage { get; set; }
        public string RemainingMessageCount { get; set; }
        public string MaxMessagesLimit { get; set; }
        public string ThresholdPct { get; set; }
        public string UndeliveredCounttoOptOut { get; set; }
        public string UndeliveredOptOutDays { get; set; }
        public string CanEditLocationMessageSettings { get; set; }
    }
}
